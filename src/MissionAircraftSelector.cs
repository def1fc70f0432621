/*
 * Picks a random aircraft type index from AircraftDataManager for a mission. A type qualifies only
 * if it belongs to one of the given nations and is in service in the target year. Each candidate
 * is weighted by the square of its Availability. SelectHi prefers types introduced after the
 * player's aircraft, and SelectLo takes types no newer than it. Both fall back to SelectYear,
 * which ignores the player's year and returns -1 when no type matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MissionAircraftSelector
{
	public MissionAircraftSelector()
	{
	}

	static public int SelectHi(AircraftData playerAircraft, List<Nations.NationEnum> NationsList)
	{
		int EndYear			= playerAircraft.EndYear;
		// The target year is the player aircraft's Year plus the player level, capped at its
		// EndYear: Year 1960, Level 3 and EndYear 1962 give 1962.
		int MaxYear			= playerAircraft.Year + ValleRa.Game.PlayerData.Level;
		return SelectYearHi(playerAircraft, Math.Min(EndYear, MaxYear), NationsList);
	}

	static public int SelectLo(AircraftData playerAircraft, List<Nations.NationEnum> NationsList, int IgnoreType)
	{
		return SelectYearLo(playerAircraft, playerAircraft.Year, NationsList, IgnoreType);
	}

	static public int SelectYearHi(AircraftData playerAircraft, int Year, List<Nations.NationEnum> NationsList)
	{
		RandomSelector	SelectionList	= new RandomSelector();
		// Records the latest introduction year among in-service types no newer than the player's,
		// whatever their nation; it stays -1 if there is none.
		int EqualYear = -1;
		int NumAircraft = AircraftDataManager.GetNumAircraft();
		for (int i = 0; i < NumAircraft; i++)
		{
			AircraftData aircraft_type	= AircraftDataManager.GetAircraftData(i);
			// In service means Year <= target <= EndYear, with both ends inclusive.
			if ((aircraft_type.Year <= Year) && (aircraft_type.EndYear >= Year))
			{
				if (aircraft_type.Year > playerAircraft.Year)
				{
					// If in list
					if (_CheckNation(NationsList, aircraft_type.Nation))
					{
						SelectionList.Add(i, SelectionWeight(aircraft_type));	
					}
				}
				else if (aircraft_type.Year > EqualYear)
				{
					EqualYear = aircraft_type.Year;
				}
			}
		}

		if (SelectionList.GetNumSelection() == 0)
		{
			// When no newer type matched, types introduced up to two years before that latest year
			// are accepted: 1958 admits types from 1956 on. If EqualYear stayed -1 it becomes -3,
			// so the year limit drops out.
			EqualYear -= 2;
			// Add same or previous year aircraft
			for (int i = 0; i < NumAircraft; i++)
			{
				AircraftData aircraft_type = AircraftDataManager.GetAircraftData(i);
				if ((aircraft_type.Year <= Year) && (aircraft_type.EndYear >= Year) && (aircraft_type.Year >= EqualYear))
				{
					// If in list
					if (_CheckNation(NationsList, aircraft_type.Nation))
					{
						SelectionList.Add(i, SelectionWeight(aircraft_type));
					}
				}
			}
		}
		
		if (SelectionList.GetNumSelection() > 0)
		{
			return SelectionList.GetRandomSelection();
		}
		// The fallback gets -1, so no index is excluded.
		return SelectYear(Year, NationsList, -1);
	}


	static public int SelectYearLo(AircraftData playerAircraft, int Year, List<Nations.NationEnum> NationsList, int IgnoreType)
	{
		RandomSelector	SelectionList	= new RandomSelector();
		
		int NumAircraft = AircraftDataManager.GetNumAircraft();
		for (int i = 0; i < NumAircraft; i++)
		{
			// Index IgnoreType is never picked, either here or in the SelectYear fallback, which
			// receives it too.
			if (IgnoreType != i)
			{
				AircraftData aircraft_type	= AircraftDataManager.GetAircraftData(i);
				if (
									(aircraft_type.Year		<=	Year)
						&&	(aircraft_type.EndYear	>=	Year)
						&&	(aircraft_type.Year		<= playerAircraft.Year)
					)
				{
					if (_CheckNation(NationsList, aircraft_type.Nation))
					{
						SelectionList.Add(i, SelectionWeight(aircraft_type));	
					}
				}
			}
		}
		
		if (SelectionList.GetNumSelection() > 0)
		{
			return SelectionList.GetRandomSelection();
		}
		return SelectYear(Year, NationsList, IgnoreType);
	}

	static public int SelectYear(int Year, List<Nations.NationEnum> NationsList, int IgnoreType)
	{
		RandomSelector	SelectionList	= new RandomSelector();

		int NumAircraft = AircraftDataManager.GetNumAircraft();
		for (int i = 0; i < NumAircraft; i++)
		{
			if (i != IgnoreType)
			{
				AircraftData aircraft_type	= AircraftDataManager.GetAircraftData(i);
				if ((aircraft_type.Year <= Year) && (aircraft_type.EndYear >= Year))
				{
					if (_CheckNation(NationsList, aircraft_type.Nation))
					{
						SelectionList.Add(i, SelectionWeight(aircraft_type));
					}
				}
			}
		}
		
		if (SelectionList.GetNumSelection() > 0)
		{
			return SelectionList.GetRandomSelection();
		}
		// -1 means no in-service type of the listed nations exists, and callers must handle it.
		return -1;
	}

	/// <summary>
	/// A linear scan over the list. An empty list matches nothing, so every selector then returns
	/// -1.
	/// </summary>
	static private bool _CheckNation(List<Nations.NationEnum> NationsList, Nations.NationEnum FindNation)
	{
		foreach (Nations.NationEnum Nation in NationsList)
		{
			if (Nation == FindNation)
			{
				return true;
			}
		}
		return false;
	}

	static private int SelectionWeight(AircraftData pAircraftData)
	{
		// Squaring widens the gaps between types: Availability 3 gets weight 9 against weight 1
		// for Availability 1.
		return (pAircraftData.Availability * pAircraftData.Availability);
	}
}
