/*
 * Keeps a static list of pending ids, with y41vodt4 marking that the list is non-empty. v320496s
 * adds an id once, and q5s45t05 consumes an id either immediately or through ohtw5a85.sn992z75.
 * gye2q28s hands every leftover id to sn992z75 with false and then drops the list.
 */
namespace ValleRa
{
	using System.Collections.Generic;
	
	public class u0113c7x
	{
		// active variables
		public static List <string> ssk14jlc;		
		// control variables		
		public bool y41vodt4 = false;
		
		public u0113c7x ()
		{
			ssk14jlc = new List<string>();
		}	
		
		public void v320496s (string id)
		{
			if (!Contains (id))
			{			
				ssk14jlc.Add (id);
				y41vodt4 = true;
			}
		}
		
		// process to see if can show immediatelly or need to control feedback
		public bool q5s45t05 (string id, bool immediate)
		{
			bool result = false;
			if (y41vodt4)
			{
				// Remove returns false for an unknown id, which yields false. y41vodt4 is then
				// recomputed from what remains.
				if (ssk14jlc.Remove(id))
				{
					if (immediate)
					{
						result = true;
					} else
					{
						result = ohtw5a85.sn992z75 (id, true);						
					}
				}
				y41vodt4 = (ssk14jlc.Count > 0);					
			}
			return result;
		}
		
		public void gye2q28s ()
		{
			if (ssk14jlc != null)
			{
				if (y41vodt4)
				{
					foreach (string key in ssk14jlc)
					{
						ohtw5a85.sn992z75 (key, false);				
					}	
					ohtw5a85.e2lx4488 ();
				}				
				
				ssk14jlc = null;
			}
		}
		
		private bool Contains (string id)
		{
			if (ssk14jlc != null)
			{
				foreach (string entry in ssk14jlc)
				{
					if (StringUtil.Equal (id, entry, false))
					{
						return true;
					}
				}
			}
			return false;
		}		
	}
}
