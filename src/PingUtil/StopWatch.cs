using System.Diagnostics;

namespace PingUtil
{

	public class StopWatch
	{

		private Stopwatch Timer = new Stopwatch();


		// Starts timing anew
		public void Reset()
		{
			Timer.Restart();
		}

		// Whole milliseconds since the last Reset; the watch keeps running
		public long Peek()
		{
			return Timer.ElapsedMilliseconds;
		}
	}
}
