/*
 * Runs one timed air-to-air mission: it places the player, spawns enemy fighters in waves around
 * them, scores kills and records hit and kill events. InitMission must come first, because it
 * builds the player object and the enemy timers and picks the enemy types. StartMission then
 * resets the score and starts the speech queue, Update is called each frame, and EndMission keeps
 * the final aircraft and flight time and drops the mission objects. MissionObject instances are
 * shared with the rest of the game through createEnemy and enemyCreated, which form a handshake
 * that lets a wave be released one aircraft at a time. MissionTimer counts down the mission
 * length, and MissionSpeech queues the voice lines that these events trigger.
 */
using System;
using System.Collections.Generic;
using ValleRa.Math;
using ValleRa.Game;
using ValleRa.Physics;
using Random = ValleRa.Math.Random;

//-----------------------------------------------------------------------------

public class MissionControl
{
    //-----------------------------------------------------------------------------
    // Distances in feet.
    public const double OptGunRange = 1000;
    public const double MaxGunRange = 2000;
    /// <summary>
    /// Closest start range for enemies in waves after the first; GetEnemyHeading also starts adding
    /// a forced turn toward the player beyond this range.
    /// </summary>
    public const double MinStartRange = 2500;
    /// <summary>
    /// Enemies spawned at or beyond this range head straight at the player. It is also the range
    /// that long player start ranges are pulled toward in later waves.
    /// </summary>
    public const double MaxVisualRange = 4000;
    /// <summary>
    /// Once the player is farther than this from the origin, new enemies come from the origin's
    /// direction rather than from a random offset.
    /// </summary>
    public const double MaxRadarRange = 14000;

    //-----------------------------------------------------------------------------
    private MissionTimer timer;

    /// <summary>
    /// Fires a new wave when it expires. Its period comes from _GenerateAirToAirMission, and it is
    /// reset each time a wave finishes.
    /// </summary>
    private Timer newEnemyTimer;
    /// <summary>
    /// Runs only while the active enemy count is at or below minActiveEnemy, so that a thin sky
    /// gets a new wave after a short wait. Having more enemies than that resets it.
    /// </summary>
    private Timer noEnemyDelay;
    /// <summary>
    /// Spaces the aircraft within one wave, allowing at most one follower per second of elapsed
    /// time.
    /// </summary>
    private Timer createSpacing;

    private int missionLevel;
    private int missionType;
    private int currentWave;
    private int totalEnemyCount;

    private int maxActiveEnemy = 1;
    private int minActiveEnemy = 1;
    /// <summary>
    /// Upper bound on wave size. The number of followers is capped at createEnemySize - 1, so a
    /// size of 2 gives a leader plus at most one follower.
    /// </summary>
    private int createEnemySize;

    /// <summary>
    /// Followers still to be spawned in the current wave, not counting the leader made by
    /// CreateEnemyFighter.
    /// </summary>
    private int currentWaveCount;
    /// <summary>
    /// Quality handed to the previous enemy. GetPilotQuality uses it as one roll source and to
    /// avoid giving the same quality twice in a row.
    /// </summary>
    private int lastPilotQuality;

    //---------------------------
    private int currentActiveEnemy;

    /// <summary>
    /// Every object in the mission, including the player. Update counts the active enemies here
    /// each frame.
    /// </summary>
    private List<MissionObject> objects;

    public MissionControl()
    {
        AircraftAI_Data.InitDogfightLevels();
    }

    public double MinAGL
    {
        get;
        private set;
    }

    public double missionLength
    {
        get;
        private set;
    }

    public bool endMission
    {
        get;
        private set;
    }

    public int Score
    {
        get;
        set;
    }

    public int Kills
    {
        get;
        set;
    }

    public MissionObject playerObject
    {
        get;
        private set;
    }

    /// <summary>
    /// The enemy most recently spawned in the current wave. Null means no wave is being built. Each
    /// follower is copied from this object and then replaces it.
    /// </summary>
    public MissionObject createEnemy
    {
        get;
        set;
    }

    /// <summary>
    /// Update only ever sets this to false after spawning an aircraft. It has to be set to true
    /// through the public setter before the next follower of the wave is made.
    /// </summary>
    public bool enemyCreated
    {
        get;
        set;
    }

    //---------------------------
    // This allows us to make the transition from VV to AA missions to be a little easier
    // for new players by making the size of their aircraft collision radius a little smaller.
    // The added benefit is that it helps a little in new AA expansion packs where
    // the player may fly an old aircraft for there first mission.
    public double PlayerCollisionRadiusBonus
    {
        get;
        private set;
    }

    //---------------------------
    // Game oriented speech events and queue.
    public MissionSpeech speechQueue
    {
        get;
        private set;
    }

    //---------------------------
    // Use to abort the current mission.
    public bool playerKilled
    {
        get;
        set;
    }

    public double GunRearmTime
    {
        get;
        private set;
    }

    public bool isCampaign
    {
        get;
        private set;
    }
    //---------------------------
    // Campaign manager data.
    public bool recorded
    {
        get;
        set;
    }

    public double flightTime
    {
        get;
        private set;
    }

    public AircraftData lastPlayerAircraftData
    {
        get;
        private set;
    }

    /// <summary>
    /// Aircraft indexes chosen by _SetEnemyTypes. Lo is used for the first wave; GetEnemyType mixes
    /// in Hi afterwards. -1 means no type was found.
    /// </summary>
    private int enemyTypeLo;
    private int enemyTypeHi;
    private int enemyTypeMd;

    public List<MissionEvent> eventList
    {
        get;
        private set;
    }

    private int lastEventTime;
    private WeaponData lastEventWeapon;
    private AircraftData lastEventAircraft;

    //-----------------------------------------------------------------------------
    private bool _CheckLastEvent(AircraftData pAircraftData, WeaponData pWeaponData, double time)
    {
        // Scales the time to ten-thousandths of a second so that it can be compared as an integer.
        // For example, 12.34567 s becomes 123457.
        int itime = Convert.ToInt32(time * 10000);

        // Reports a new event unless the aircraft, weapon and scaled time all match the previous
        // call, so duplicate reports in the same instant are dropped. The stored values are
        // replaced either way.
        bool eventStatus = ((pAircraftData != lastEventAircraft) || (pWeaponData != lastEventWeapon) || (itime != lastEventTime));

        lastEventTime = itime;
        lastEventWeapon = pWeaponData;
        lastEventAircraft = pAircraftData;

        return (eventStatus);
    }

    //-----------------------------------------------------------------------------
    public void EnemyKilled(AircraftData pAircraftData, WeaponData pWeaponData)
    {
        // Elapsed mission time, not time left. It is stored in the event and used for duplicate
        // filtering.
        double missionTime = GetMissionTime();

        if (_CheckLastEvent(pAircraftData, pWeaponData, missionTime) == true)
        {
            // Play a "sounds good" speech.
            if (speechQueue != null)
            {
                speechQueue.AddGoodKillSpeech();
            }

            Kills++;
            Score += 100;

            // Each kill shrinks the beginner collision bonus by one, down to zero. A level-0 start
            // of 10 is gone after ten kills.
            if (PlayerCollisionRadiusBonus > 0)
            {
                PlayerCollisionRadiusBonus -= 1;
                if (PlayerCollisionRadiusBonus < 0)
                {
                    PlayerCollisionRadiusBonus = 0;
                }
            }

            MissionEvent eventInfo = new MissionEvent(missionTime, pAircraftData, pWeaponData, false, false);
            eventList.Add(eventInfo);
        }
    }

    /// <summary>
    /// Records the player being hit by a weapon. The aircraft slot stays null and the player flag
    /// is true, so the event can be told apart from a kill.
    /// </summary>
    public void PlayerHit(WeaponData pWeaponData)
    {
        double missionTime = GetMissionTime();

        if (_CheckLastEvent(null, pWeaponData, missionTime) == true)
        {
            MissionEvent eventInfo = new MissionEvent(missionTime, null, pWeaponData, false, true);
            eventList.Add(eventInfo);
        }
    }

    private static int maxMissionNum = 5;
    private static int lastMissionNum = -1;

    public static string GetMissionName()
    {
        // An active campaign decides the mission name itself. The random pick below only runs
        // outside a campaign.
        string campaignMission = CampaignManager.GetMissionLevel();
        if (campaignMission != null)
        {
            return campaignMission;
        }

        int missionNum = Random.GetRandom(1, maxMissionNum);
        // Make sure we don't have the same mission back to back.
        if (missionNum == lastMissionNum)
        {
            // A repeat is bumped to the next number and wraps past maxMissionNum, so a repeat of 5
            // becomes 1. The result is formatted with two digits, as in "Mission03".
            missionNum++;
            if (missionNum > maxMissionNum)
            {
                missionNum = 1;
            }
        }

        // Static, so the no-repeat rule holds across MissionControl instances.
        lastMissionNum = missionNum;

        return "Mission" + missionNum.ToString("00");
    }

    public void InitMission(int Level, int MissionType, AircraftData pPlayerType)
    {
        missionLevel = Level;
        missionType = MissionType;
        // The mission length comes from the player's aircraft data and sets both the countdown and
        // the later flight-time clamp.
        missionLength = pPlayerType.MissionTime;
        timer = new MissionTimer(missionLength);

        endMission = false;

        objects = new List<MissionObject>();
        playerObject = new MissionObject(pPlayerType);
        playerObject.IsPlayerObject = true;

        // Uses missionLevel before _GenerateAirToAirMission can raise it. With bounds 5 and 30,
        // level 0 gives 5, level 12 gives 12 and level 40 gives 30.
        GunRearmTime = Misc.Clamp(5, 30, missionLevel);
        // Must be set before _SetEnemyTypes and _GenerateAirToAirMission, because both branch on
        // isCampaign.
        isCampaign = CampaignManager.IsPlayerInCampaign(pPlayerType);

        // Init Enemy generation.
        totalEnemyCount = 0;
        currentWave = 0;

        // Needs playerObject to exist already. It fills enemyTypeLo and enemyTypeHi, which
        // CreateEnemyFighter uses later.
        _SetEnemyTypes(playerObject.AircraftData);

        // Only type 0 builds the air-to-air setup. That path creates the three timers that Update
        // relies on and sets MinAGL.
        if (MissionType == 0)
        {
            _GenerateAirToAirMission();
        }

        objects.Add(playerObject);

        eventList = new List<MissionEvent>();
        PlayerCollisionRadiusBonus = 0;
        // Runs after _GenerateAirToAirMission, so it sees any raised level. Outside a campaign the
        // level is raised to at least 4, so this bonus mainly applies to campaign missions.
        switch (missionLevel)
        {
            case 0:
                PlayerCollisionRadiusBonus = 10;
                break;
            case 1:
                PlayerCollisionRadiusBonus = 4;
                break;
        }
    }

    public void StartMission()
    {
        Score = 0;
        Kills = 0;
        playerKilled = false;

        recorded = false;

        flightTime = 0;

        // The queue is created only when none exists. EndMission clears it, so each new mission
        // gets a fresh queue and its start speech.
        if (speechQueue == null)
        {
            speechQueue = new MissionSpeech();
            speechQueue.AddMissionStartSpeech();
        }
    }

    public void Update(double DeltaT)
    {
        // The timer is advanced first. On the update where time runs out, the end speech is queued
        // once, endMission latches to true, and no enemy logic runs.
        timer.Update(DeltaT);
        if (timer.EndMission() == true)
        {
            if (endMission == false)
            {
                // Join a "mission complete" speech, this happens as the player runs out of "fuel"
                speechQueue.AddMissionEndSpeech(Kills > 0);
                endMission = true;
            }
            return;
        }

        //---------------------------
        // Sweep thru the mission objects and check each enemy status.
        currentActiveEnemy = 0;
        foreach (MissionObject pObject in objects)
        {
            if (pObject.IsActiveEnemy() == true)
            {
                currentActiveEnemy++;
            }
        }

        if (createEnemy == null)
        {
            // Is there room for more enemies?
            if (currentActiveEnemy < maxActiveEnemy)
            {
                bool gotEnemy = false;
                // With the enemy count at or below the minimum, the low-enemy delay counts down
                // and can start a wave early. Above the minimum, its progress is thrown away.
                if (currentActiveEnemy <= minActiveEnemy)
                {
                    if (noEnemyDelay.Update(DeltaT) == true)
                    {
                        gotEnemy = true;
                    }
                }
                else
                {
                    noEnemyDelay.Reset();
                }

                // Count down and create a new enemy wave.
                if (newEnemyTimer.Update(DeltaT) == true)
                {
                    gotEnemy = true;
                }

                if (gotEnemy == true)
                {
                    // Spawns the wave leader and sets createEnemy. The leader is added to objects
                    // right away, but it counts as active only once created.
                    CreateEnemyFighter();
                    // CreateEnemyFighter can leave createEnemy null if no enemy type was found,
                    // and the dereference below needs it non-null.
                    if (createEnemy == null)
                    {
                        return;
                    }
                    createEnemy.PilotQualityLevel = GetPilotQuality();
                    switch (missionLevel)
                    {
                        case 0:
                            // The number of followers after the leader. At level 0 it grows with
                            // the wave: wave 0 with a size of 2 gives min(1, 1) = 1. Higher levels
                            // add a random extra, capped at createEnemySize - 1.
                            currentWaveCount = Misc.Min(1 + currentWave, createEnemySize - 1);
                            break;
                        default:
                            currentWaveCount = Misc.Min(1 + currentWave + Random.GetRandom(3), createEnemySize - 1);
                            break;
                    }

                    // Incremented after GetPilotQuality, so inside that method totalEnemyCount is
                    // the number of enemies created before this one.
                    totalEnemyCount++;

                    enemyCreated = false;
                    createSpacing.Reset();
                }
            }
        }
        //---------------------------
        // Or create more enemies in the current wave.
        else
        {
            if (enemyCreated == true)
            {
                // Else see if we need to create more in the current wave.
                if (currentWaveCount <= 0)
                {
                    createEnemy = null;
                    currentWave++;
                    newEnemyTimer.Reset();
                }
                else
                {
                    if (createSpacing.Update(DeltaT) == true)
                    {
                        // Make sure we have room for another enemy.
                        if (currentActiveEnemy < maxActiveEnemy)
                        {
                            // Each follower copies the previous aircraft's type, spawn position,
                            // orientation and enemy flag, and then becomes the template for the
                            // next one.
                            createEnemy = new MissionObject(createEnemy);
                            objects.Add(createEnemy);

                            // Move them back from the player aircraft.
                            createEnemy.InitialFrame.position.z -= 100;

                            // The copy constructor does not carry pilot quality over, so each
                            // follower gets its own roll.
                            createEnemy.PilotQualityLevel = GetPilotQuality();

                            currentWaveCount--;
                            totalEnemyCount++;
                            enemyCreated = false;
                            createSpacing.Reset();
                        }
                    }
                }
            }
        }
    }

    public void EndMission()
    {
        // Saved before playerObject is cleared, so the data can still be read after the mission.
        lastPlayerAircraftData = playerObject.AircraftData;

        playerObject = null;
        createEnemy = null;
        objects = null;

        // Flight time is the elapsed time, kept between 0 and missionLength.
        flightTime = Misc.Clamp(0, missionLength, GetMissionTime());

        if (speechQueue != null)
        {
            speechQueue.EndMission();
            speechQueue = null;
        }
    }

    #region Mission Timer
    // Mission timer and data.
    public double GetMissionTime()
    {
        // Elapsed seconds, worked out as the starting length minus the countdown's time left.
        return missionLength - timer.GetTimeLeft();
    }

    public string GetTimeString()
    {
        return timer.ToString();
    }

    public double GetLength()
    {
        return missionLength;
    }

    public double GetTime()
    {
        return timer.GetTimeLeft();
    }
    #endregion

    #region Enemy Generation
    /// <summary>
    /// Puts the player at 3000 ft with a random heading, then derives every spawn limit from
    /// missionLevel. Must run after playerObject and isCampaign are set.
    /// </summary>
    public void _GenerateAirToAirMission()
    {
        // Start the player at altitude with a random heading.
        double startAltitude = 3000;
        playerObject.InitialFrame.position = new Vector3D(0, 0, startAltitude);

        double heading = Random.GetRandom(Math.PI * 2);
        Angles3D angles = new Angles3D(heading, 0, 0);
        playerObject.InitialFrame.SetAngles(angles);

        if (isCampaign == false)
        {
            // Outside a campaign, every missile the aircraft carries raises the level floor by
            // one. Two missiles force a level of at least 6.
            int minLevel = 4 + playerObject.AircraftData.NumTotalMissiles;
            if (missionLevel < minLevel)
            {
                missionLevel = minLevel;
            }
        }

        if (missionLevel > 30)
        {
            missionLevel = 30;
        }

        // Integer division by 3. Level 6 allows 4 active enemies, and levels 12 and up reach the
        // cap of 6.
        maxActiveEnemy = 2 + missionLevel / 3;
        if (maxActiveEnemy > 6)
        {
            maxActiveEnemy = 6;
        }

        // Level 8 gives a minimum of 2. The cap of 4 is reached at level 24.
        minActiveEnemy = 1 + missionLevel / 8;
        if (minActiveEnemy > 4)
        {
            minActiveEnemy = 4;
        }

        // Level 12 allows waves of 3, and level 24 reaches the cap of 4.
        createEnemySize = 2 + missionLevel / 12;
        if (createEnemySize > 4)
        {
            createEnemySize = 4;
        }

        // Below level 5 the wave period is longer than the mission, so waves come only from the
        // low-enemy delay. From level 5 the period drops by 2 s per level from 90 s; level 20
        // gives 60 s, and levels 35 and up would hit the 30 s floor.
        double waveTime = missionLength + 10;
        if (missionLevel >= 5)
        {
            waveTime = Misc.Clamp(30.0, 90.0, 90.0 - 2.0 * (missionLevel - 5));
        }

        MinAGL = 500;

        newEnemyTimer = new Timer(waveTime);
        noEnemyDelay = new Timer(10);
        // Pre-advances the 10 s delay almost to its end, so the first low-enemy check can release
        // a wave nearly at once.
        noEnemyDelay.Update(9.99999);
        createSpacing = new Timer(1);
    }

    private void CreateEnemyFighter()
    {
        if (playerObject != null)
        {
            // A null type means nothing is spawned and createEnemy is left unchanged, so Update
            // returns before touching it.
            AircraftData pEnemyType = GetEnemyType();
            if (pEnemyType != null)
            {
                createEnemy = new MissionObject(pEnemyType);
                createEnemy.CurrentState.isEnemy = true;

                // The offset is computed first because the start distance depends on it. Wider
                // offsets allow closer spawns.
                double headingOffset = GetEnemyHeadingOffset();
                double startRange = GetEnemyDistance(headingOffset);

                Vector2D offset = new Vector2D();
                // The spawn offset starts as startRange along y and is then rotated by the
                // player's velocity heading plus a signed offset, so an angle of zero places the
                // enemy dead ahead along the player's flight path.
                offset.y = startRange;

                double angle = playerObject.CurrentState.frame.velocity.GetHeadingAngle() + GetEnemyAngle(headingOffset);
                offset.RotateHeading(angle);

                Vector3D position = new Vector3D(offset.x, offset.y, EnemyAltitude(startRange));
                // The altitude from EnemyAltitude is relative, so the whole offset is added to the
                // player's current position.
                createEnemy.InitialFrame.position = position + playerObject.CurrentState.frame.position;

                double heading = GetEnemyHeading(angle, headingOffset, startRange);
                Angles3D angles = new Angles3D(heading, 0, 0);
                createEnemy.InitialFrame.SetAngles(angles);

                objects.Add(createEnemy);
            }
        }
    }

    // Returns degrees.
    private double GetEnemyHeadingOffset()
    {
        // Distance from the world origin, not from any enemy.
        double playerDistance = playerObject.CurrentState.frame.position.GetMagnitude();
        if (playerDistance > MaxRadarRange)
        {
            // The player is far out, bring the enemy in from the direction of the origin.
            return (playerObject.CurrentState.frame.position.GetHeadingAngle() - playerObject.CurrentState.frame.velocity.GetHeadingAngle() + Math.PI) * (180.0 / Math.PI);
        }

        double minOffset = 0;
        double maxOffset = 180;
        if (currentWave == 0)
        {
            // The first wave stays nearly ahead. Level 6 gives 0 to 6 degrees, and levels of 30 or
            // more give up to 30.
            maxOffset = Misc.Clamp(0.0, 30.0, missionLevel);
        }
        else
        {
            // Later waves push the offset outward. Wave 2 at level 6 gives a minimum of 20 and a
            // maximum of clamp(30, 180, 80) = 80 degrees.
            minOffset = Misc.Clamp(0.0, 90.0, 10.0 * currentWave);
            maxOffset = Misc.Clamp(30.0, 180.0, minOffset + 10.0 * missionLevel);
        }

        return Random.GetRandomRange(minOffset, maxOffset);
    }

    private double GetEnemyDistance(double HeadingOffsetDeg)
    {
        if ((currentWave == 0) && (missionLevel == 0))
        {
            // The opening beginner enemy starts at 1250 ft, between the optimum and the maximum
            // gun range.
            return 1250;
        }

        double waveFraction = Misc.Clamp(0.0, 1.0, currentWave / 5.0);
        double playerRange = playerObject.AircraftData.MissionStartRange;
        if (playerRange > MaxVisualRange)
        {
            // A player start range beyond visual range is drawn toward MaxVisualRange as waves
            // pass. It reaches MaxVisualRange fully by wave 5.
            playerRange = Misc.Interpolate(waveFraction, playerRange, MaxVisualRange);
        }

        double levelFraction = Misc.Clamp(0.0, 1.0, missionLevel / 30.0);
        // Higher levels blend from the player's start range toward the enemy aircraft's own start
        // range. Level 30 uses the enemy's value fully. createEnemy must already hold the new
        // aircraft.
        double startRange = Misc.Interpolate(levelFraction, playerRange, createEnemy.AircraftData.MissionStartRange);
        if (currentWave == 0)
        {
            return startRange;
        }

        double offsetFraction = Misc.Clamp(0.0, 1.0, HeadingOffsetDeg / 45.0);
        // Small offsets keep the enemy out near visual range, while offsets of 45 degrees or more
        // allow spawns as close as MinStartRange.
        double minRange = Misc.Interpolate(offsetFraction, MaxVisualRange, MinStartRange);
        if (startRange <= minRange)
        {
            return minRange;
        }

        // The spawn distance is random between the floor and the blended range. If the blended
        // range is not above the floor, the floor is used.
        return Random.GetRandomRange(minRange, startRange);
    }

    // Returns radians, randomly to the left or right.
    private double GetEnemyAngle(double HeadingOffsetDeg)
    {
        // Turns degrees into radians and flips the sign at random, so the enemy is as likely to be
        // on the left as on the right.
        double angle = HeadingOffsetDeg * (Math.PI / 180.0);
        if (Random.CheckChance(50) == true)
        {
            return -angle;
        }
        return angle;
    }

    private double GetEnemyHeading(double AngleRad, double HeadingOffsetDeg, double StartRange)
    {
        // Far away enemies fly straight at the player.
        if (StartRange >= MaxVisualRange)
        {
            // Heading back along the spawn bearing, which points at the player.
            return AngleRad + Math.PI;
        }

        // The turn is a fraction of pi added to the spawn bearing: 0 flies straight away from the
        // player and 1 flies straight at them. minTurn and maxTurn bound that fraction.
        double minTurn = 0;
        double maxTurn = 1;
        if (StartRange > MinStartRange)
        {
            // Farther spawns and higher levels must turn more toward the player. At 3000 ft and
            // level 6, the floor is 500/1500 + 0.2 = 0.53.
            minTurn = (StartRange - MinStartRange) / 1500.0 + Math.Min(0.5, missionLevel / 30.0);
        }

        if (currentWave != 0)
        {
            if (HeadingOffsetDeg > 90)
            {
                minTurn++;
            }
            else
            {
                minTurn += HeadingOffsetDeg / 90.0;
            }
            // Later waves add more turn for wide offsets and for the wave index. Wave 2 with a 30
            // degree offset adds 0.33 + 0.2, and the clamp below then brings the floor down to
            // 0.9.
            minTurn += (currentWave - 1) / 5.0;
        }
        else
        {
            // In the first wave the aircraft mostly fly away, roughly along the player's path, so
            // the player gets a tail chase. Level 6 allows at most 0.2 of a half turn.
            maxTurn = Misc.Clamp(0.1, 1.0, missionLevel / 30.0);
        }

        // Keeps the floor at least 0.1 below the ceiling so that the random range is never empty
        // or inverted.
        minTurn = Misc.Clamp(0.0, maxTurn - 0.1, minTurn);

        double turn = Random.GetRandomRange(minTurn, maxTurn) * Math.PI;
        if (Random.CheckChance(50) == true)
        {
            turn *= -1;
        }

        return AngleRad + turn;
    }

    private double EnemyAltitude(double StartRange)
    {
        if ((currentWave == 0) && (missionLevel == 0))
        {
            // The opening beginner enemy spawns level with the player.
            return 0;
        }

        // This altitude band is relative to the player. Level 6 gives up to +245 ft. Inside visual
        // range the floor also drops by that amount, to -345 ft.
        double maxAltitude = (missionLevel + 1) * 35.0;
        double minAltitude = -100;
        if (StartRange <= MaxVisualRange)
        {
            minAltitude -= maxAltitude;
        }

        if (maxAltitude > StartRange * 0.5)
        {
            // Climb is limited to half the start range, so a 400 ft spawn is no more than 200 ft
            // above the player.
            maxAltitude = StartRange * 0.5;
        }

        return Random.GetRandomRange(minAltitude, maxAltitude);
    }

    private AircraftAI_Data.PilotQualityLevelEnum GetPilotQuality()
    {
        int quality = 0;
        int maxQuality = 4;

        // PlayerData.Kills is a count from outside this mission. A player with no kills skips the
        // random rolls, the first-enemy floor and the +2, so their base quality stays 0.
        if (PlayerData.Kills > 0)
        {
            if ((totalEnemyCount > 0) || (missionLevel >= 5))
            {
                // Four equal-chance sources: fully random, one above the previous quality, a
                // level-based value (missionLevel / 8), or a wave-based value (currentWave / 3).
                int roll = Random.GetRandom(100);
                if (roll < 25)
                {
                    quality = Random.GetRandom(5);
                }
                else if (roll < 50)
                {
                    quality = lastPilotQuality + 1;
                }
                else if (roll < 75)
                {
                    quality = missionLevel / 8;
                }
                else
                {
                    quality = currentWave / 3;
                }
            }

            // totalEnemyCount is 1 while the second enemy of the mission is being made, so that
            // enemy gets a floor of 2 at level 1, 3 at level 2 and 4 above that.
            if ((missionLevel > 0) && (totalEnemyCount == 1))
            {
                int minQuality = 4;
                if (missionLevel <= 1)
                {
                    minQuality = 2;
                }
                else if (missionLevel == 2)
                {
                    minQuality = 3;
                }

                if (quality < minQuality)
                {
                    quality = minQuality;
                }
            }

            if (isCampaign == false)
            {
                quality += 2;
            }
        }

        // The fifth enemy of the mission always gets the top quality, whatever the player's
        // record.
        if (totalEnemyCount == 4)
        {
            quality = maxQuality;
        }

        // Below level 5, early enemies are softened. Level 0 sends any quality of 3 or more back
        // to 0, and levels 1 to 4 take one step off the top quality.
        if (missionLevel < 5)
        {
            if ((currentWave == 0) || (totalEnemyCount < 5))
            {
                if (missionLevel <= 0)
                {
                    if (quality >= maxQuality - 1)
                    {
                        quality = 0;
                    }
                }
                else if (quality >= maxQuality)
                {
                    quality--;
                }
            }
        }
        else if (currentWave > 0)
        {
            if (missionLevel >= 20)
            {
                if (quality <= 1)
                {
                    quality = maxQuality;
                }
            }
            else if (missionLevel >= 15)
            {
                if (quality <= 1)
                {
                    quality = 2;
                }
            }
            else if (missionLevel >= 10)
            {
                if (quality == 0)
                {
                    quality++;
                }
            }
        }

        quality = Misc.Clamp(0, maxQuality, quality);

        // Don't give the same quality twice in a row.
        if (quality == lastPilotQuality)
        {
            if (missionLevel >= 5)
            {
                if (quality < maxQuality)
                {
                    quality++;
                }
                else
                {
                    quality--;
                }
            }
            else if (quality > 0)
            {
                quality--;
            }
            else
            {
                quality++;
            }
        }

        lastPilotQuality = quality;
        return (AircraftAI_Data.PilotQualityLevelEnum)quality;
    }

    private AircraftData GetEnemyType()
    {
        int enemyType = -1;
        if (currentWave != 0)
        {
            // The chance of the newer type grows with wave and level. Wave 1 at level 6 gives 70%,
            // and the value is kept between 20 and 80. The first wave always uses the low type.
            int chance = Misc.Clamp(20, 80, 10 * (currentWave + missionLevel));
            if (Random.CheckChance(chance) == true)
            {
                enemyType = enemyTypeHi;
            }
            else
            {
                enemyType = enemyTypeLo;
            }
        }
        else
        {
            enemyType = enemyTypeLo;
        }

        return AircraftDataManager.GetAircraftData(enemyType);
    }

    private void _SetEnemyTypes(AircraftData pPlayerType)
    {
        enemyTypeHi = -1;
        enemyTypeLo = -1;

        int year = PlayerData.CurrentYear;
        if (isCampaign == false)
        {
            // Outside a campaign the enemy year is drawn from a window of at least five years.
            // Year 1950 and EndYear 1958 at level 20 gives 1954, which is shifted back to 1953,
            // for a range of 1953 to 1958.
            int startYear = pPlayerType.Year + missionLevel / 5;
            int endYear = pPlayerType.EndYear;
            if (startYear > endYear - 5)
            {
                startYear = endYear - 5;
                if (startYear < pPlayerType.Year)
                {
                    // When the aircraft's service span is shorter than five years, the window
                    // starts at its first year. Year 1950 and EndYear 1952 gives 1950 to 1955.
                    startYear = pPlayerType.Year;
                    endYear = startYear + 5;
                }
            }
            year = Random.GetRandomRange(startYear, endYear);
        }

        if (CampaignManager.CurrentCampaign != null)
        {
            year = Misc.Clamp(CampaignManager.CurrentCampaign.StartYear, CampaignManager.CurrentCampaign.EndYear + 5, year);
        }

        List<Nations.NationEnum> enemyNations = CampaignManager.CurrentCampaign.GenerateEnemyNationList(pPlayerType, year);

        if (isCampaign == false)
        {
            // Tries the direct pick first and falls back to a year-based pick. The low type is
            // chosen with the high type passed in.
            enemyTypeHi = MissionAircraftSelector.SelectHi(pPlayerType, enemyNations);
            if (enemyTypeHi == -1)
            {
                enemyTypeHi = MissionAircraftSelector.SelectYearHi(pPlayerType, year, enemyNations);
            }

            enemyTypeLo = MissionAircraftSelector.SelectLo(pPlayerType, enemyNations, enemyTypeHi);
            if (enemyTypeLo == -1)
            {
                enemyTypeLo = MissionAircraftSelector.SelectYearLo(pPlayerType, year, enemyNations, enemyTypeHi);
            }
        }
        else
        {
            enemyTypeHi = MissionAircraftSelector.SelectYearHi(pPlayerType, PlayerData.CurrentYear, enemyNations);
            enemyTypeLo = MissionAircraftSelector.SelectYearLo(pPlayerType, PlayerData.CurrentYear, enemyNations, enemyTypeHi);
        }

        // With both types found, they are swapped if needed so that Hi is the later aircraft. With
        // only one found, both slots share it.
        if ((enemyTypeLo != -1) && (enemyTypeHi != -1))
        {
            // Make sure the high type is the newer aircraft.
            if (AircraftDataManager.GetAircraftData(enemyTypeLo).Year > AircraftDataManager.GetAircraftData(enemyTypeHi).Year)
            {
                int swap = enemyTypeHi;
                enemyTypeHi = enemyTypeLo;
                enemyTypeLo = swap;
            }
        }
        else if (enemyTypeLo == -1)
        {
            enemyTypeLo = enemyTypeHi;
        }
        else
        {
            enemyTypeHi = enemyTypeLo;
        }
    }
    #endregion
    //-----------------------------------------------------------------------------
}
//-----------------------------------------------------------------------------

public class MissionEvent
{
    /// <summary>
    /// Mission time of the event in elapsed seconds, as taken from GetMissionTime.
    /// </summary>
    public double eventTime;
    /// <summary>
    /// Null for player hits, which are told apart by the player flag.
    /// </summary>
    public AircraftData AircraftKilled;
    public WeaponData WeaponUsed;
    public bool crashed;
    public bool player;

    public MissionEvent(double EventTime, AircraftData pAircraftKilled, WeaponData pWeaponUsed, bool Crashed, bool Player)
    {
        eventTime = EventTime;

        AircraftKilled = pAircraftKilled;
        WeaponUsed = pWeaponUsed;

        crashed = Crashed;
        player = Player;
    }
}

//-----------------------------------------------------------------------------
// Various objects can be created within the mission.
public class MissionObject
{
    /// <summary>
    /// Starts with a fresh spawn frame and live state, so the object is not active until
    /// SetCreated.
    /// </summary>
    public MissionObject(AircraftData pData)
    {
        AircraftData = pData;
        InitialFrame = new RigidBody();
        CurrentState = new MissionObjectState();
    }

    // Copy constructor
    public MissionObject(MissionObject pCopy)
    {
        // Shares the aircraft data reference but builds a new frame and state. Only position,
        // orientation, the player flag and the enemy flag are carried over; pilot quality and live
        // state are not.
        AircraftData = pCopy.AircraftData;
        InitialFrame = new RigidBody();
        CurrentState = new MissionObjectState();

        InitialFrame.position = pCopy.InitialFrame.position;
        InitialFrame.SetOrientation(pCopy.InitialFrame.GetOrientation());

        IsPlayerObject = pCopy.IsPlayerObject;

        CurrentState.isEnemy = pCopy.CurrentState.isEnemy;
    }

    public AircraftData AircraftData
    {
        get;
        private set;
    }

    public RigidBody InitialFrame
    {
        get;
        private set;
    }

    public MissionObjectState CurrentState
    {
        get;
        private set;
    }

    public bool IsPlayerObject;

    public AircraftAI_Data.PilotQualityLevelEnum PilotQualityLevel;

    public void SetCreated()
    {
        // Update starts counting the object as an active enemy only after this sets it active.
        CurrentState.isActive = true;
    }

    public bool IsKilled()
    {
        return (CurrentState.isKilled);
    }

    public bool IsActiveEnemy()
    {
        return ((CurrentState.isActive == true) && (CurrentState.isKilled == false) && (CurrentState.isEnemy == true));
    }
}

//-----------------------------------------------------------------------------
public class MissionObjectState
{
    public MissionObjectState()
    {
        // Live frame. CreateEnemyFighter reads the player's position and velocity from it, while
        // InitialFrame holds only the spawn pose.
        frame = new RigidBody();
    }

    // Active after it is created.
    public bool isActive;

    // Active and killed by the player, NPC, or out of ammo. But not crashed into the ground.
    public bool isKilled;

    // Only enemies are checked for mission lost.
    public bool isEnemy;

    // Needed to give convoy a signal on when to run away.
    public bool hitByPlayer;

    // An object can crash into the ground on its own and it doesn't count as killed.
    public bool crashed;

    // Alive, but out of ammo or aborting.
    public bool isFiringWeapon;

    // Render objects or not.
    public bool isOnScreen;

    // Set by the player for collision checking, this is the intersection of the forward looking ray with the aim circle.
    public bool isInPlayerAimCircle;

    // AI and HUD distance to player, accurate radar returns.
    public double DistToPlayer;

    // AI rear aspect check that is used in the DCMR.
    public double CosRearAspectToPlayer;

    // AI wants to know if the player is line of fire so that it can dive away if close.
    public double CosAspectFromPlayer;

    // These are HUD and also carried over to the KneeBoard radar.
    public bool ClosestToPlayer;
    public bool Detected;

    public RigidBody frame;
}

//-----------------------------------------------------------------------------
// 10000 ft / (300 ft/s = 200 mph) => 200/3600 mi/hr * 5280 ft/mi => 33 mins
// The player should get at least 20 mins on a combat mission if they fly straight out. That will make
// them run a little short on fuel in an escape scenario.
public class MissionTimer
{
    /// <summary>
    /// Seconds left. Update drives it below zero once, and that is when EndMission reports true.
    /// </summary>
    private double timeLeft;

    /// <summary>
    /// timeSecond and timeMinute are a separate minutes-and-seconds split of the countdown.
    /// </summary>
    private double timeSecond;
    private int timeMinute;

    public MissionTimer(double MissionTime)
    {
        timeLeft = MissionTime;

        timeSecond = MissionTime;
        if (MissionTime > 60)
        {
            // A 1230 s mission splits into 20 minutes and 30 seconds. At 60 s or less, all of it
            // stays in seconds.
            timeMinute = (Convert.ToInt32(MissionTime) / 60);
            timeSecond -= (timeMinute * 60);
        }
    }

    public void Update(double DeltaT)
    {
        if (timeLeft > 0)
        {
            timeLeft -= DeltaT;
            // Borrows one minute whenever the seconds part goes below zero.
            timeSecond -= DeltaT;
            if (timeSecond < 0)
            {
                timeSecond += 60;
                timeMinute--;
            }
        }
        else
        {
            // The first Update after time runs out resets both counters to 0, so EndMission is
            // true only on the frame that crossed zero. MissionControl keeps its own endMission
            // flag.
            timeLeft = 0;
            timeSecond = 0;
        }
    }

    public bool EndMission()
    {
        // Strictly below zero, so exactly 0 left does not end the mission.
        return (timeLeft < 0);
    }

    public override string ToString()
    {
        return GetString(timeLeft);
    }

    public double GetTimeLeft()
    {
        return timeLeft;
    }

    public static string GetString(double Seconds)
    {
        // Rounds up so that a partial second still shows. 59.2 becomes "1:00" and 0.4 becomes
        // "0:01".
        int s2 = Convert.ToInt32(Math.Ceiling(Seconds));
        int min = Convert.ToInt32(s2 / 60);
        s2 -= (min * 60);
        return _GetString(min, s2);
    }

    public static string _GetString(int Minutes, int Seconds)
    {
        // Minutes are shown unpadded and seconds always with two digits. A non-positive total
        // shows "0:00".
        if ((Minutes > 0) || (Seconds > 0))
        {
            if (Minutes > 0)
            {
                return (Minutes.ToString("0") + ":" + Seconds.ToString("00"));
            }
            else
            {
                return ("0:" + Seconds.ToString("00"));
            }
        }
        else
        {
            return ("0:00");
        }
    }
}

//-----------------------------------------------------------------------------
// Speech is triggered on various conditions, like a "bandit"
// (an enemy close to the player) with in a certain cone or "mission start".
// This class handles queuing of the speech files yet still
// allowing a speach event to override an existing speech.
// For example: the aircraft is about to hit the ground, an alarm is played, so
// that existing speech events are canceled in favor of the critical events.
public class MissionSpeech
{
    /// <summary>
    /// Set when GetNextSpeech hands out an entry and cleared when it finds the queue empty. It
    /// pauses the repeat timer and blocks chatter.
    /// </summary>
    private bool IsSpeechPlaying = false;

    /// <summary>
    /// Names of speech clips in play order. Callers are expected to poll GetNextSpeech to take
    /// them.
    /// </summary>
    private Queue<string> speechQueue;

    // This is used to play "bandit" etc slightly after
    // the end of the last speech event, so it seems that
    // its a conversation.
    string delayedSpeech;
    /// <summary>
    /// Seconds until delayedSpeech is moved into the queue. It only counts down while a delayed
    /// speech is pending.
    /// </summary>
    double delayTimer;

    // This is used to prevent us from spamming the player
    // with the same speech over and over again e.g. bandit.
    double repeatTimer;
    private const double repeatWaitTime = 5.0;
    private ChatterEnum lastChatter;

    // Player event triggered speech.
    private const string missionStartSpeech1 = "T1start";
    private const string missionStartSpeech2 = "T1clen";

    private const string missionFailSpeech = "T1msfl";
    private const string missionSuccessSpeech = "T1msac";

    // AI event triggered speech.
    private const string aiGoodKillSpeech = "A1ckll";

    // AI voice chatter in the cockpit.
    private const string aiBanditSpeech = "A1bndt";
    private const string aiGunAttackSpeech = "A1gnat";
    private const string aiMissileLaunchSpeech = "A1aaml";

    public enum ChatterEnum
    {
        Bandit,
        GunAttack,
        MissileLaunch,
    }

    public MissionSpeech()
    {
        speechQueue = new Queue<string>();
    }

    public void EndMission()
    {
        if (speechQueue != null)
        {
            speechQueue.Clear();
            speechQueue = null;
        }
        delayedSpeech = null;
    }

    public void Update(double DeltaT)
    {
        if (delayedSpeech != null)
        {
            delayTimer -= DeltaT;
            if (delayTimer <= 0)
            {
                // Joins the back of the queue when its delay ends, behind anything already
                // waiting.
                speechQueue.Enqueue(delayedSpeech);
                delayedSpeech = null;
                delayTimer = 0;
            }
        }

        if (IsSpeechPlaying == false)
        {
            if (repeatTimer > 0)
            {
                repeatTimer -= DeltaT;
            }
        }
    }

    public string GetNextSpeech()
    {
        if (speechQueue.Count > 0)
        {
            IsSpeechPlaying = true;
            // Returns the next clip name and marks speech as playing. It keeps returning null once
            // the queue is empty.
            return speechQueue.Dequeue();
        }
        else
        {
            IsSpeechPlaying = false;
        }

        return null;
    }

    public void AddMissionStartSpeech()
    {
        speechQueue.Enqueue(missionStartSpeech1);
        speechQueue.Enqueue(_RandomizeSpeech(missionStartSpeech2, 3));
        // Clearing the repeat timer lets the first chatter line through right after the opening
        // speech.
        repeatTimer = 0;
    }

    public void AddMissionEndSpeech(bool Success)
    {
        if (Success == true)
        {
            speechQueue.Enqueue(_RandomizeSpeech(missionSuccessSpeech, 3));
        }
        else
        {
            speechQueue.Enqueue(_RandomizeSpeech(missionFailSpeech, 2));
        }
    }

    public void AddGoodKillSpeech()
    {
        // Give some time after the last aircraft explosion.
        delayedSpeech = _RandomizeSpeech(aiGoodKillSpeech, 7);
        delayTimer = 1.0; // Wait one second.
        repeatTimer = 0;
    }

    public void CheckChatterSpeech(ChatterEnum chatter)
    {
        // If we don't have any speech queued up, we have some time left
        // on the repeat timer (so we don't spam) and we are not playing
        // a speech right now.
        if (speechQueue.Count == 0)
        {
            if (IsSpeechPlaying == false)
            {
                if (delayedSpeech == null)
                {
                    // A different kind of chatter can play at once. The same kind must wait until
                    // the repeat timer has run out.
                    if ((lastChatter != chatter) || (repeatTimer <= 0))
                    {
                        string speech = null;
                        switch (chatter)
                        {
                            case ChatterEnum.Bandit:
                                speech = _RandomizeSpeech(aiBanditSpeech, 3);
                                break;
                            case ChatterEnum.GunAttack:
                                speech = _RandomizeSpeech(aiGunAttackSpeech, 3);
                                break;
                            case ChatterEnum.MissileLaunch:
                                speech = _RandomizeSpeech(aiMissileLaunchSpeech, 3);
                                break;
                        }
                        // Marks the chatter kind and starts the 5 s repeat wait.
                        speechQueue.Enqueue(speech);
                        lastChatter = chatter;
                        repeatTimer = repeatWaitTime;
                    }
                }
            }
        }
    }

    private string _RandomizeSpeech(String pBaseName, int Variation)
    {
        // The clip name gets a three-digit suffix from Random.GetRandom(1, Variation). Variant 2
        // adds "002".
        int rnd = Random.GetRandom(1, Variation);
        return pBaseName + rnd.ToString("000");
    }
}
