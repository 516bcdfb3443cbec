using System;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace PingUtil
{

	[SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames")]
	public class PingUtil
	{

		private bool HasTimedOut = false;
		private Socket ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Icmp);
		private StopWatch Watch = new StopWatch();
		private ICMP IcmpUtil = new ICMP();


		public long Ping(IPAddress Host)
		{
			return this.Ping(Host, 2000);
		}

		public long Ping(IPAddress Host, int timeout)
		{
			return this.Ping(Host, timeout, 32, 255, false);
		}

		public long Ping(IPAddress Host, int timeout, int DatagramSize, int TTL, bool DF)
		{
			// A timeout below 1 becomes 1000 ms, and a TTL outside 1..255 becomes 255.
			if (timeout < 1)
				timeout = 1000;

			if ((TTL < 1) || (TTL > 255))
				TTL = 255;

			long roundtrip = 0;
			EndPoint EP = new IPEndPoint(Host, 0);

			// A new socket is opened on every call because the finally block closes it; one left open
			// (the initializer's, or one whose setup threw) is closed first.
			if (ClientSocket != null)
				ClientSocket.Close();
			ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Icmp);
			ClientSocket.Connect(EP);
			{
				ClientSocket.Ttl = Convert.ToInt16(TTL);
				ClientSocket.DontFragment = DF;

				byte[] packet = IcmpUtil.EchoRequest(DatagramSize);
				HasTimedOut = false;

				// Timer that handles the receive timeout; it is handed this call's socket
				Timer T = new Timer(PingTimedOut, ClientSocket, timeout, Timeout.Infinite);
				try
				{
					ClientSocket.ReceiveTimeout = timeout;
					Watch.Reset();
					if (ClientSocket.SendTo(packet, EP) <= 0)
						throw new SocketException();

					byte[] ReceiveBuffer = new Byte[packet.Length + 20]; // datagram + room for IPhdr
					// This peek leaves the datagram queued, so the next ReceiveFrom still reads it.
					ClientSocket.ReceiveFrom(ReceiveBuffer, SocketFlags.Peek, ref EP);

					if (ClientSocket.ReceiveFrom(ReceiveBuffer, ref EP) <= 0)
						throw new SocketException();

					roundtrip = Watch.Peek();
					// Offset 20 assumes an IPv4 header with no options, so byte 20 is the ICMP
					// type; 0 is an echo reply, and any other type is returned negated.
					if (ReceiveBuffer[20] != 0) // ICMP header
						roundtrip = ReceiveBuffer[20] * -1;
				}
				catch (Exception e)
				{
					Console.WriteLine(e.Message);
					// The socket's own receive timeout may expire before the timer fires.
					if (HasTimedOut || (e is SocketException && ((SocketException)e).SocketErrorCode == SocketError.TimedOut))
						return -1;
					throw e;
				}
				finally
				{
					ClientSocket.Close();
					ClientSocket = null;

					T.Change(Timeout.Infinite, Timeout.Infinite);
					T.Dispose();
					T = null;
				}

			}
			return roundtrip;
		}


		// Handle Time out
		protected void PingTimedOut(Object state)
		{
			// The timer callback runs on a pool thread; closing the socket makes the blocked
			// receive throw, and the flag lets the catch return -1. state is the socket of the
			// call that started the timer, so a late callback leaves a newer call alone.
			if (state == ClientSocket)
				HasTimedOut = true;
			((Socket)state).Close();
		}
	}
}
