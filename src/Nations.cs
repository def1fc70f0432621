/// <summary>
/// Maps each NationEnum value to a display name by using the enum's integer value as an index into
/// a parallel string array. The enum is never given explicit values after NA = 0, so C# numbers
/// each entry by its position, and the name at the same position in aNationNames is its label.
/// GetNationName is the only lookup, and it relies entirely on the two lists staying in the same
/// order. Both members are static, so the class is used without creating an instance.
/// </summary>
public class Nations
{
	// These enum values should be permanent and only append to as new nations are added.
	public enum NationEnum
	{
		/// <summary>
		/// NA is 0 and maps to the empty first string, so an unset or unknown nation yields ""
		/// rather than a name. Every later member takes the previous value plus one: USAF is 1 and
		/// USN is 3, which selects "United States Navy" from the array.
		/// </summary>
		NA = 0, USAF, USAF_OLD, USN, USMC, SOVIET, 
		RAF, ROYALNAVY, WGERMANY, FRANCE, FRENCHNAVY, ITALY, 
		CANADA, CANADA_OLD, GREECE, TURKEY, BELGIUM, POLAND,
		EGERMANY, CZECHOSLOVAKIA, CZECH_OLD, ROMANIA, YUGOSLAVIA, SWEDEN, 
		FINLAND, CHINA, TAIWAN, JAPAN, 
		/// <summary>
		/// CANADA is 12 and CANADA_OLD is 13, giving "Canadian Armed Forces" and "Royal Canadian
		/// Air Force". The _OLD entries are separate values with their own names, so one country
		/// can carry several service names.
		/// </summary>
		NVIETNAM, SVIETNAM, SKOREA, NKOREA, 
		ISRAEL, EGYPT, EGYPT_OLD, SYRIA, IRAN, IRAN_OLD, IRAQ, IRAQ_OLD, LIBYA, LIBYA_OLD,
		PAKISTAN, INDIA,
		AUSTRALIA, NEWZEALAND, ARGENTINA, 
		/// <summary>
		/// These four Cuba entries take four consecutive values, and each needs its own string in
		/// the same run of the array. Inserting a value here instead of at the end would shift
		/// every later nation by one and pair it with the wrong name.
		/// </summary>
		CUBA, CUBA_OLD59, CUBA_OLD55, CUBA_OLD,
		SPAIN, JORDAN, NETHERLANDS, NORWAY, DENMARK, AFGHANISTAN, BRAZIL, THAILAND,
		SAUDIARABIA, KUWAIT, INDONESIA,
		WGERMANNAVY, AUSTRALIANNAVY, ARGENTINENAVY,
		AUSTRIA, SWISS, BULGARIA, HUNGARY, MALAYSIA, SINGAPORE, 
		SOUTHAFRICA, ANGOLA, RHODESIA,
		LEBANON, ETHIOPIA, SOMALIA, CHAD,
		NYEMEN, SYEMEN, OMAN, OMAN_OLD,
		PHILIPPINES, PORTUGAL, ALGERIA, NIGERIA, ERITREA,
		UKRAINE, GEORGIA, AZERBAIJAN, MOLDOVA, ARMENIA, ALBANIA, 
		COLOMBIA, ECUADOR, PERU, VENEZUELA, BOLIVIA, CHILE, PARAGUAY, URUGUAY,
		ELSALVADOR, GUATEMALA, HONDURAS, MEXICO, NICARAGUA,
		/// <summary>
		/// Two members can share a line, but each comma-separated member still takes exactly one
		/// value. The array must grow by one string per member, whatever the line layout.
		/// </summary>
		BRAZILIANNAVY,MOROCCO,
		BOTSWANA,
		SUDAN,TUNISIA,MOZAMBIQUE,
		BAHRAIN,QATAR,UAE,
		SRILANKA,BANGLADESH,
		CAMBODIA, CAMBODIA_OLD89, CAMBODIA_OLD,BURMA,
		CROATIA,MACEDONIA,
		SLOVAKIA, SLOVENIA, KAZAKHSTAN, ESTONIA, LATVIA, LITHUANIA,
		INDIANNAVY, SPAINISHNAVY, ITALIANNAVY,
		THAINAVY, NETHERLANDSNAVY, SERBIA, TURKMENISTAN, UZBEKISTAN,
		LAOS, LAOS_OLD,
		MONGOLIA, BURKINAFASO, CAMEROON, CONGO, GABON, GHANA, GUINEA, GUINEABISSAU,
		IVORYCOAST, KENYA, MADAGASCAR, MALI, TANZANIA, TOGO, UGANDA, 
		/// <summary>
		/// The array holds the same string, "Democratic Republic of the Congo Air Force", at two
		/// positions, so names are not unique. A name cannot be turned back into a single enum
		/// value.
		/// </summary>
		ZAIRE, ZAIRE_OLD71, ZAIRE_OLD, ZAMBIA, ZIMBABWE,
		/// <summary>
		/// The enum stops at YEMEN, and aNationNames must end with the matching name, so
		/// counts match one for one through the end. Check both lists together when
		/// appending.
		/// </summary>
		DOMINICANREPUBLIC, YEMEN
	};

	// Nation names, indexes must correspond to the NationEnum values.
	public static string[] aNationNames = new string[] {
		"", "United States Air Force", "United States Army Air Forces", "United States Navy",
		"United States Marine Corps", "Soviet Air Force", "Royal Air Force",
		"Royal Navy Fleet Air Arm", "West German Luftwaffe", "French Armée de l'Air", "French Aéronautique Navale",
		"Italian Air Force", "Canadian Armed Forces", "Royal Canadian Air Force",
		"Greek Hellenic Air Force", "Turkish Air Force", "Belgian Air Force", "Polish Air Force",
		"East German Air Force", "Czech Air Force", "Czechoslovak Air Force",
		"Romanian Air Force", "Yugoslav Air Force", "Swedish Flygvapnet",
		"Finnish Air Force", "Chinese People's Liberation Army Air Force",
		"Republic of China Air Force", "Japan Air Self-Defense Force",
		"Vietnam People's Air Force", "South Vietnamese Air Force",
		"Republic of Korea Air Force", "North Korea People's Air Force", 
		"Israel Defense Force/Air Force", "Eqyptian Air Force", "Royal Eqyptian Air Force", 
		"Syrian Air Force", "Islamic Republic of Iran Air Force", "Imperial Iranian Air Force",
		"Iraqi Air Force", "Royal Iraqi Air Force", "Libyan Arab Air Force", "Royal Libyan Air Force",
		"Pakistan Air Force", "Indian Air Force",
		"Royal Australian Air Force", "Royal New Zealand Air Force", "Argentine Air Force", 
		"Cuban Revolutionary Air Force", "Cuban Rebel Air Force", "Cuban Army Air Force",
		"Cuban Army Aviation Corps",
		"Spanish Air Force", "Royal Jordanian Air Force", "Royal Netherlands Air Force",
		"Royal Norwegian Air Force", "Royal Danish Air Force", 
		"Afghan Air Force", "Brazilian Air Force", "Royal Thai Air Force",
		"Royal Saudi Air Force", "Kuwait Air Force", "Indonesian Air Force",
		"German Marinefliger", "Royal Australian Navy Fleet Air Arm", "Argentine Naval Aviation",
		"Austrian Air Force", "Swiss Air Force", "Bulgarian Air Force", "Hungarian Air Force",
		"Royal Malaysian Air Force", "Republic of Singapore Air Force", 
		"South African Air Force", "Angolan Air Force", "Royal Rhodesian Air Force",
		"Lebanese Air Force", "Imperial Ethiopian Air Force", "Somali Air Corps", "Chad Air Force",
		"Yemen Arab Republic Air Force", "South Yemen Air Force", 
		"Royal Air Force of Oman", "Sultan of Oman's Air Force",
		"Philippine Air Force", "Portuguese Air Force", "Algerian Air Force", "Nigerian Air Force", "Eritrean Air Force",
		"Ukrainian Air Force", "Georgian Air Force", "Azerbaijan Air Force", "Moldovan Air Force", "Armenian Air Force",
		"Albanian Air Force",
		"Colombian Air Force", "Ecuadorian Air Force", "Peruvian Air Force", "Venezuelan Air Force", "Bolivian Air Force",
		"Chilean Air Force", "Paraguayan Air Force", "Uruguayan Air Force",
		"El Salvador Air Force", "Guatemalan Air Force", "Honduran Air Force", "Mexican Air Force", "Nicaraguan Air Force",
		"Brazilian Naval Aviation",
		"Royal Moroccan Air Force",
		"Botswana Defence Force Air Wing",
		"Sudanese Air Force",
		"Tunisian Air Force",
		"Mozambique Air Force",
		"Bahrain Amiri Air Force","Qatar Emiri Air Force","United Arab Emirates Air Force",
		"Sri Lanka Air Force ", "Bangladesh Air Force",
		"Royal Cambodian Air Force", "Cambodian People's Air Force", "Cambodian Air Force", "Burmese Air Force",
		"Croatian Air Force and Defense", "Macedonian Air Force",
		"Slovak Air Force", "Slovenian Air Force", "Kazakhstan Air and Air Defense Forces",
		"Estonian Air Force", "Latvian Air Force", "Lithuanian Air Force",
		"Indian Naval Air Arm", "Spanish Navy Air Arm", "Italian Naval Aviation",
		"Royal Thai Naval Air Division", "Royal Netherlands Naval Air Service", "Serbian Air Force and Air Defense", "Turkmenistan Air Force", "Uzbek Air Force",
		"Lao People's Liberation Army Air Force", "Royal Lao Air Force",
		"Mongolian People's Air Force", "Burkina Faso Air Force", "Cameroon Air Force", "Congolese Air Force",
		"Gabonese Air Force", "Ghana Air Force", "Guinea Air Force", "Guinea-Bissau Air Force",
		"Ivory Coast Air Force", "Kenya Air Force", "Malagasy Air Force", "Mali Air Force", "Tanzanian People's Defence Force Air Wing",
		"Togolese Air Force", "Ugandan Army Air Force", "Democratic Republic of the Congo Air Force",
		"Zaire Air Force", "Democratic Republic of the Congo Air Force", "Zambian Air Force", "Air Force of Zimbabwe",
		"Dominican Air Force","Yemeni Air Force"
	};

	// Return the name of nation from the enum value
	public static string GetNationName(NationEnum NationID)
	{
		// Casting to int gives the array index directly. C# does not check that an enum holds a
		// declared member, so any value at or beyond the array length, or below zero, throws
		// IndexOutOfRangeException. aNationNames is a public, non-readonly static field, so
		// replacing or editing it changes every lookup.
		return aNationNames[(int)NationID];
	}
}
