/*
 * Picks an ID at random, with each ID's chance proportional to its integer weight. A running
 * totalWeight is kept in step by Add, Remove and ClearSelectionList. Selection walks the list,
 * accumulating weights until the random draw falls inside one entry's span.
 */
using System;
using System.Collections.Generic;
using ValleRa.Math;

public class RandomSelector
{
	private int totalWeight;
	
	public class SelectionWeight
	{
		public SelectionWeight(int ID, int Weight)
		{
			id = ID;
			weight = Weight;
		}
		public int id {get; set;}
		public int weight {get; set;}
		
		private bool Equals(int ID)
		{
			return (id == ID);
		}
	}
	
	private List<SelectionWeight> selectionList;
	
	public RandomSelector()
	{
		selectionList = new List<SelectionWeight>();
	}
	
	public void Add(int ID, int Weight)
	{
		// Weights of zero or less are dropped silently, so every stored entry adds at least 1 to
		// totalWeight. Duplicate IDs are not merged.
		if (Weight > 0)
		{
			SelectionWeight selectWeight = new SelectionWeight(ID, Weight);
			selectionList.Add(selectWeight);
			totalWeight += Weight;
		}
	}

	public void Remove(int ID)
	{
		foreach(SelectionWeight wt in selectionList)
		{
			if (wt.id == ID)
			{
				totalWeight -= wt.weight;
				// The list is changed during foreach, which is only tolerated because break
				// follows at once. Only the first entry with a matching ID is removed.
				selectionList.Remove(wt);
				break;
			}
		}
	}
	
	public int GetRandomSelection()
	{
		if (selectionList.Count > 0)
		{
			if (totalWeight > 0)
			{
				int randSel = ValleRa.Math.Random.GetRandom(totalWeight);
				int runningWeight = 0;
				foreach(SelectionWeight wt in selectionList)
				{
					runningWeight += wt.weight;
					// With weights A=1 and B=3, running totals are 1 then 4. A draw of 0 returns
					// A, and a draw of 2 returns B. The method returns -1 when the list is empty.
					if (randSel < runningWeight) return wt.id;
				}
			}
		}
		return -1;
	}
	
	public int GetSelectionWeight(int ID)
	{
		foreach(SelectionWeight wt in selectionList)
		{
			if (wt.id == ID) return wt.weight;
		}
		return -1;
	}
	
	public void ClearSelectionList()
	{
		selectionList.Clear();
		totalWeight = 0;
	}

	public int GetNumSelection()
	{
		return selectionList.Count;
	}
}
