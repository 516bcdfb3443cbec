using System.Diagnostics;

namespace PingUtil
{

	public class ICMP
	{

		private ushort Identifier = (ushort)Process.GetCurrentProcess().Id;
		private ushort Sequence = 0;


		// A new echo request: an 8-byte ICMP header followed by DatagramSize data bytes
		public byte[] EchoRequest(int DatagramSize)
		{
			byte[] packet = new byte[DatagramSize + 8];
			Sequence++;

			packet[0] = 8; // type: echo request
			packet[1] = 0; // code
			packet[4] = (byte)(Identifier >> 8);
			packet[5] = (byte)Identifier;
			packet[6] = (byte)(Sequence >> 8);
			packet[7] = (byte)Sequence;

			ushort sum = Checksum(packet);
			packet[2] = (byte)(sum >> 8);
			packet[3] = (byte)sum;
			return packet;
		}

		// Internet checksum: the one's complement of the one's complement sum of 16-bit words
		private static ushort Checksum(byte[] data)
		{
			uint sum = 0;
			for (int i = 0; i < data.Length; i += 2)
			{
				sum += (uint)(data[i] << 8);
				if (i + 1 < data.Length)
					sum += data[i + 1];
			}
			while ((sum >> 16) != 0)
				sum = (sum & 0xFFFF) + (sum >> 16);
			return (ushort)~sum;
		}
	}
}
