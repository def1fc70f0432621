/*
 * Holds static tables of achievement definitions and reports player progress to GameCenter. The
 * public Check and Sync entry points do nothing unless GameCenter.ConnectedOnline, and the
 * underscore methods do the actual work. The mission check submits high scores, survival medals,
 * kill and level totals, and campaign completion. The buy check handles per-nation ownership and
 * the owned-aircraft count. Sync recomputes the ownership, total and campaign achievements from
 * saved state. Partial progress is sent as a fraction of the target.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa.Online;

namespace ValleRa.Game
{
	public class Achievements{
		
		public Achievements(){}
		
		/// <summary>
		/// Each row holds an ID, the kills needed in one mission, whether the nation matters, and
		/// four nations, any of which counts; repeating a nation fills unused slots.
		/// </summary>
		private static readonly List<MissionAchievement> mission_achievements_list = new List<MissionAchievement>(){
			
			new MissionAchievement( "medal001", 10, true, Nations.NationEnum.USAF, Nations.NationEnum.USAF_OLD, Nations.NationEnum.USAF, Nations.NationEnum.USAF),
			new MissionAchievement( "medal002", 10, true, Nations.NationEnum.USN, Nations.NationEnum.USMC, Nations.NationEnum.USN, Nations.NationEnum.USN),
			new MissionAchievement( "medal003", 10, true, Nations.NationEnum.RAF, Nations.NationEnum.ROYALNAVY, Nations.NationEnum.CANADA, Nations.NationEnum.CANADA_OLD),
			new MissionAchievement( "medal004", 10, true, Nations.NationEnum.SOVIET, Nations.NationEnum.SOVIET, Nations.NationEnum.SOVIET, Nations.NationEnum.SOVIET),
			new MissionAchievement( "m_ach001", 5, false, Nations.NationEnum.USAF, Nations.NationEnum.USAF, Nations.NationEnum.USAF, Nations.NationEnum.USAF)
			
			};
		
		
		public struct MissionAchievement{
			public string ID;
			public int requiredKills;
			public bool checkNation;
			public Nations.NationEnum nation;
			public Nations.NationEnum altNation1;
			public Nations.NationEnum altNation2;
			public Nations.NationEnum altNation3;
			
			public MissionAchievement( string ID0, int requiredKills0, bool checkNation0, Nations.NationEnum nation0, Nations.NationEnum altNation1_0, Nations.NationEnum altNation2_0, Nations.NationEnum altNation3_0 ){
				this.ID = ID0;
				this.requiredKills = requiredKills0;
				this.checkNation = checkNation0;
				this.nation = nation0;
				this.altNation1 = altNation1_0;
				this.altNation2 = altNation2_0;
				this.altNation3 = altNation3_0;
			}
		}
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Each row holds an ID and a target compared with Level if useLevel is set, otherwise with
		/// lifetime Kills. It also holds a start threshold for partial progress, measured in Level
		/// if useLevelStartUpdate is set, otherwise in Kills.
		/// </summary>
		private static readonly List<TotalAchievement> total_achievements_list = new List<TotalAchievement>(){
			
			new TotalAchievement( "ach001", 5, false, 1, false),
			new TotalAchievement( "ach002", 25, false, 5, false),
			new TotalAchievement( "ach003", 100, false, 25, false),
			new TotalAchievement( "ach004", 10, true, 100, false),
			new TotalAchievement( "ach005", 25, true, 10, true),
			new TotalAchievement( "ach006", 50, true, 25, true)
			
			};
		
		
		public struct TotalAchievement{
			public string ID;
			public int requiredScore;
			public bool useLevel;
			public int startUpdateScore;
			public bool useLevelStartUpdate;
			
			public TotalAchievement( string ID0, int requiredScore0, bool useLevel0, int startUpdateScore0, bool useLevelStartUpdate0 ){
				this.ID = ID0;
				this.requiredScore = requiredScore0;
				this.useLevel = useLevel0;
				this.startUpdateScore = startUpdateScore0;
				this.useLevelStartUpdate = useLevelStartUpdate0;
			
			}
		}
		
		
		
		
		/// <summary>
		/// Owning a type of either nation in a row grants that row's achievement.
		/// </summary>
		private static readonly List<BuyAchievement> buy_achievements_list = new List<BuyAchievement>(){
			
			new BuyAchievement( "wings001", Nations.NationEnum.USAF, Nations.NationEnum.USAF_OLD ),
			new BuyAchievement( "wings002", Nations.NationEnum.USN, Nations.NationEnum.USMC ),
			new BuyAchievement( "wings003", Nations.NationEnum.RAF, Nations.NationEnum.RAF ),
			new BuyAchievement( "wings004", Nations.NationEnum.ROYALNAVY, Nations.NationEnum.ROYALNAVY ),
			new BuyAchievement( "wings005", Nations.NationEnum.FRANCE, Nations.NationEnum.FRANCE ),
			new BuyAchievement( "wings006", Nations.NationEnum.WGERMANY, Nations.NationEnum.WGERMANY ),
			new BuyAchievement( "wings007", Nations.NationEnum.CANADA, Nations.NationEnum.CANADA_OLD ),
			new BuyAchievement( "wings008", Nations.NationEnum.BELGIUM, Nations.NationEnum.BELGIUM ),
			new BuyAchievement( "wings009", Nations.NationEnum.EGERMANY, Nations.NationEnum.EGERMANY ),
			new BuyAchievement( "wings010", Nations.NationEnum.NETHERLANDS, Nations.NationEnum.NETHERLANDS ),
			new BuyAchievement( "wings011", Nations.NationEnum.SOVIET, Nations.NationEnum.SOVIET ),
			new BuyAchievement( "wings012", Nations.NationEnum.ITALY, Nations.NationEnum.ITALY )
			
			};
		
		public struct BuyAchievement{
			public string ID;
			public Nations.NationEnum nation;
			public Nations.NationEnum altNation;
			
			public BuyAchievement( string ID0, Nations.NationEnum nation0, Nations.NationEnum altNation0 ){
				this.ID = ID0;
				this.nation = nation0;
				this.altNation = altNation0;
			}
		}
		
		
		
		
		
		
		/// <summary>
		/// Counts owned aircraft types: 50 unlocks it, and from 1 upward partial progress is sent.
		/// </summary>
		private static readonly List<BuyTotalAchievement> buy_total_achievements_list = new List<BuyTotalAchievement>(){
			
			new BuyTotalAchievement( "wings013", 50, 1 )
			
			};
		
		
		public struct BuyTotalAchievement{
			public string ID;
			public int requiredCount;
			public int startUpdateCount;
			
			public BuyTotalAchievement( string ID0, int requiredCount0, int startUpdateCount0 ){
				this.ID = ID0;
				this.requiredCount = requiredCount0;
				this.startUpdateCount = startUpdateCount0;
			}
		}
		
		
		
		
		
		
		
		
		/// <summary>
		/// Campaign names are matched case-insensitively against the finished campaign.
		/// </summary>
		private static readonly List<CampaignAchievement> campaign_achievements_list = new List<CampaignAchievement>(){
			
			new CampaignAchievement( "camp001", "Europe1" )
			
			};
		
		
		public struct CampaignAchievement{
			public string ID;
			public string campaignName;
			
			public CampaignAchievement( string ID0, string campaign0 ){
				this.ID = ID0;
				this.campaignName = campaign0;
			}
		}
		
		
		
		
		
		
		
		
		public static void CheckBuyAchievements( int TypeID ){
			if( GameCenter.ConnectedOnline ){
				_CheckBuyAchievements( TypeID );
			}
		}
		
		
		public static void CheckMissionAchievements(){
			if( GameCenter.ConnectedOnline ){
				_CheckMissionAchievements();
			}
		}
		
		public static void SyncAchievements(){
			if( GameCenter.ConnectedOnline ){
				_SyncAchievements();
			}
		}
		
		
		
		
		
		/// <summary>
		/// Experience goes to the default board. If a last player aircraft is recorded, the mission
		/// score also goes to a board chosen by that aircraft's Year: 1959 or earlier, 1960s,
		/// 1970s, or later; a 1972 type goes to high03.
		/// </summary>
		public static void _CheckHighScores(){
			
			GameCenter.SubmitHighScore( PlayerData.Experience );
			
			
			AircraftData plane = GameEngine.Mission.lastPlayerAircraftData;
			if( plane != null ){
				if( plane.Year <= 1959 ){
					GameCenter.SubmitHighScore( "high01", GameEngine.Mission.Score );
				}
				else if( plane.Year <= 1969 ){
					GameCenter.SubmitHighScore( "high02", GameEngine.Mission.Score );
				}
				else if( plane.Year <= 1979 ){
					GameCenter.SubmitHighScore( "high03", GameEngine.Mission.Score );
				}
				else {
					GameCenter.SubmitHighScore( "high04", GameEngine.Mission.Score );
				}
			}
			
			
			
			
				
		}
		
		public static void _CheckMissionAchievements(){
			
			// A mission with a score of zero or less reports nothing, not even high scores.
			if( GameEngine.Mission.Score > 0 ){
				
				
				_CheckHighScores();
				
				
				// Medals are granted only when the player survived the mission.
				if( !GameEngine.Mission.playerKilled ){
					AircraftData plane = GameEngine.Mission.lastPlayerAircraftData;
					foreach( MissionAchievement ach in mission_achievements_list ){
						
						if( GameEngine.Mission.Kills >= ach.requiredKills ){
							
							
							// A row with checkNation false ignores the nations: m_ach001 needs
							// only 5 kills. A 10-kill mission flown in a RAF or CANADA aircraft
							// earns medal003.
							if( !ach.checkNation || ach.nation == plane.Nation || ach.altNation1 == plane.Nation || ach.altNation2 == plane.Nation || ach.altNation3 == plane.Nation ){ 
								
								
								GameCenter.UpdateAchievement( ach.ID );
							}
							
						}
					}
				}
				
				
				
				
				
				_CheckTotalAchievements();
				
				
				
				
				// The campaign check needs both a finished campaign and a current campaign object
				// to read its name from.
				if( CampaignManager.IsCampaignFinished() && CampaignManager.CurrentCampaign != null ){
		
					_CheckCampaignAchievements( CampaignManager.CurrentCampaign.CampaignName );
				}
				
				
				
			}
			
			
		}
		
		
		/// <summary>
		/// Each row is either fully unlocked or, past its start threshold, given a fraction. ach002
		/// needs 25 kills and starts at 5, so 10 kills report 0.4. ach005 needs level 25 from level
		/// 10, so level 15 reports 0.6.
		/// </summary>
		public static void _CheckTotalAchievements(){
			
			foreach( TotalAchievement ach in total_achievements_list ){
				
				// The found flag stops a fraction being sent for a row already reported as
				// complete.
				bool found = false;
				
				if( ach.useLevel ){
					
					if( PlayerData.Level >= ach.requiredScore ){
						
						GameCenter.UpdateAchievement( ach.ID );
						found = true;
						
					}
					
					if( !found && ( ( !ach.useLevelStartUpdate && PlayerData.Kills >= ach.startUpdateScore ) || ( ach.useLevelStartUpdate && PlayerData.Level >= ach.startUpdateScore ) ) ){
						
						// The float casts keep the fraction from truncating to 0 below the target,
						// as integer division would.
						GameCenter.UpdateAchievement( ach.ID, ( ( float )PlayerData.Level / ( float )ach.requiredScore ) );
						
					}
					
				}
				else{
					
					if( PlayerData.Kills >= ach.requiredScore ){
						
						GameCenter.UpdateAchievement( ach.ID );
						found = true;
						
					}
					
					if( !found && ( (!ach.useLevelStartUpdate && PlayerData.Kills >= ach.startUpdateScore ) || ( ach.useLevelStartUpdate && PlayerData.Level >= ach.startUpdateScore ) ) ){
						
						GameCenter.UpdateAchievement( ach.ID, ( ( float )PlayerData.Kills / ( float )ach.requiredScore ) );
						
					}
				}
				
			}
			
			
		}
		
		
		/// <summary>
		/// The owned-count achievement is updated first. Then every nation row matching the bought
		/// type is granted, and unknown type data grants nothing more.
		/// </summary>
		public static void _CheckBuyAchievements( int TypeID ){
			
			
			_CheckBuyTotalAchievements();
			
			
			AircraftData aircraft = AircraftDataManager.GetAircraftData( TypeID );
			
			if( aircraft != null ){
				foreach( BuyAchievement ach in buy_achievements_list ){
					
					if( ach.nation == aircraft.Nation || ach.altNation == aircraft.Nation ){ 
						
						GameCenter.UpdateAchievement( ach.ID );
					}
					
				}
			}
			
		}
		
		
		public static void _CheckBuyTotalAchievements(){
			
			
			// Owned types are only counted when the unlocked and bought counters sum above zero;
			// the count itself comes from scanning UserAccount ownership.
			int numUnlockedPlanes = PlayerData.NumAircraftUnlocked + PlayerData.NumAircraftBought;
			
			if( numUnlockedPlanes > 0 ){
		
			int numUserPlanes = 0;
			int numPlanes = AircraftDataManager.GetNumAircraft();
			
			for( int i = 0; i < numPlanes; i++ ){
				if( UserAccount.IsAircraftOwned( i ) ){
					numUserPlanes++;
				}
			}
			
			foreach( BuyTotalAchievement ach in buy_total_achievements_list ){
				
				if( numUserPlanes >= ach.requiredCount ){
					
					GameCenter.UpdateAchievement( ach.ID );
					
				}
				else if( numUserPlanes >= ach.startUpdateCount ){
					
					// For example, 20 owned types against the target of 50 send 0.4.
					GameCenter.UpdateAchievement( ach.ID, ( ( float )numUserPlanes / ( float )ach.requiredCount ) );
					
				}
				
			}
			
			}
			
		}
		
		
		public static void _CheckCampaignAchievements( string finishedCampaignName ){
			
			if( finishedCampaignName != null ){
				
				foreach( CampaignAchievement ach in campaign_achievements_list ){
					
					if( ach.campaignName.Equals( finishedCampaignName, System.StringComparison.OrdinalIgnoreCase ) ){
						
						GameCenter.UpdateAchievement( ach.ID );
					}
					
				}
				
			}
			
		}
		
		
		
		
		
		/// <summary>
		/// Replays only state-derived achievements. Mission medals and high scores depend on the
		/// last mission and are not sent here.
		/// </summary>
		public static void _SyncAchievements(){
			
			
			_CheckBuyTotalAchievements();
			
			
			int numPlanes = AircraftDataManager.GetNumAircraft();
			
			List<Nations.NationEnum> affectedNations = new List<Nations.NationEnum>();
			
			for( int i = 0; i < numPlanes; i++ ){
				AircraftData aircraft_type = AircraftDataManager.GetAircraftData( i );
				if( aircraft_type != null ){
					
					// Once a nation's row has been granted, its nations are listed so later owned
					// types of that nation don't resend the update. Owning a USN type adds both
					// USN and USMC.
					if( affectedNations.FindIndex( n => n == aircraft_type.Nation ) == -1 ){
						if( UserAccount.IsAircraftOwned( i ) ){
							
							foreach( BuyAchievement ach in buy_achievements_list ){
					
								if( ach.nation == aircraft_type.Nation || ach.altNation == aircraft_type.Nation ){
									
									GameCenter.UpdateAchievement( ach.ID );
									
									affectedNations.Add( ach.nation );
									if( ach.altNation != ach.nation ){
										affectedNations.Add( ach.altNation );
									}
									
								}
								
							}
							
						}
					}
				}
			}
			
			
			
			// Totals and campaign completion are recomputed the same way as after a mission, but
			// without the positive-score requirement.
			_CheckTotalAchievements();
			
			
			
			if( CampaignManager.IsCampaignFinished() && CampaignManager.CurrentCampaign != null ){
		
					_CheckCampaignAchievements( CampaignManager.CurrentCampaign.CampaignName );
			}
			
			
		}

	}
}
