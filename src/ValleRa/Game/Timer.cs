using ValleRa;

namespace ValleRa.Game
{
	public class Timer
	{
		private double count;
		private double time;
		
		public Timer(double Length)
		{
			time = Length;
		}

		public bool Update(double DeltaT)
		{
			count += DeltaT;
			// Strictly greater, so a tick landing exactly on time fires one frame later.
			if (count > time)
			{
				// decrease by one time cycle, but keeps any left over time, for accuracy.
				count -= time;
				return true;
			}
			else return false;
		}

		public void Reset()
		{
			count = 0;
		}
		
		public override string ToString ()
		{
			return count.ToString("0.0") + "/" + time.ToString ("0.0");
		}
		
		public string ToString (string Format)
		{
			return count.ToString (Format) + "/" + time.ToString (Format);
		}
	}
}
