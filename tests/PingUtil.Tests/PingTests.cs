using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace PingUtil.Tests
{
	// The test hosts are made by tests/run: one answers echo requests, the other never does.
	public class PingTests
	{
		static readonly IPAddress Answering = IPAddress.Parse("198.18.0.2");
		static readonly IPAddress Silent = IPAddress.Parse("198.18.0.6");

		[Fact]
		public void AnsweringHostGivesTheRoundTripThroughEachOverload()
		{
			PingUtil pinger = new PingUtil();
			Assert.InRange(pinger.Ping(Answering), 0, 2000);
			Assert.InRange(pinger.Ping(Answering, 1000), 0, 1000);
			Assert.InRange(pinger.Ping(Answering, 1000, 64, 64, true), 0, 1000);
		}

		[Fact]
		public void TimeoutBelowOneAndTtlOutOfRangeAreNormalised()
		{
			PingUtil pinger = new PingUtil();
			Assert.InRange(pinger.Ping(Answering, 0, 32, 0, false), 0, 1000);
			Assert.InRange(pinger.Ping(Answering, -5, 32, 256, false), 0, 1000);
		}

		[Fact]
		public void DontFragmentAboveTheLinkMtuThrowsWhileFragmentingGetsAnAnswer()
		{
			PingUtil pinger = new PingUtil();
			Assert.ThrowsAny<SocketException>(() => pinger.Ping(Answering, 1000, 2000, 64, true));
			Assert.InRange(pinger.Ping(Answering, 1000, 2000, 64, false), 0, 1000);
		}

		[Fact]
		public void SilentHostTimesOutWithMinusOne()
		{
			Stopwatch watch = Stopwatch.StartNew();
			Assert.Equal(-1, new PingUtil().Ping(Silent, 500));
			Assert.InRange(watch.ElapsedMilliseconds, 400, 1500);
		}

		[Fact]
		public void AnswerThatIsNotAnEchoReplyGivesMinusItsType()
		{
			// Linux hands a raw socket its own echo request (type 8) when the target is this machine.
			Assert.Equal(-8, new PingUtil().Ping(IPAddress.Loopback, 1000));
		}
	}
}
