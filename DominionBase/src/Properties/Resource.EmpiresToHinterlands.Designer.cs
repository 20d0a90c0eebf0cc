namespace DominionBase.Properties {
    internal partial class Resource {
        
        internal static string Empires_Conquest_Name {
            get {
                return ResourceManager.GetString("Empires_Conquest_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Conquest_Text {
            get {
                return ResourceManager.GetString("Empires_Conquest_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Crown_Name {
            get {
                return ResourceManager.GetString("Empires_Crown_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Crown_Text {
            get {
                return ResourceManager.GetString("Empires_Crown_Text", resourceCulture);
            }
        }
        
        internal static string Empires_CrumblingCastle_Name {
            get {
                return ResourceManager.GetString("Empires_CrumblingCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_CrumblingCastle_Text {
            get {
                return ResourceManager.GetString("Empires_CrumblingCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_DefiledShrine_Name {
            get {
                return ResourceManager.GetString("Empires_DefiledShrine_Name", resourceCulture);
            }
        }
        
        internal static string Empires_DefiledShrine_Text {
            get {
                return ResourceManager.GetString("Empires_DefiledShrine_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Delve_Name {
            get {
                return ResourceManager.GetString("Empires_Delve_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Delve_Text {
            get {
                return ResourceManager.GetString("Empires_Delve_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Dominate_Name {
            get {
                return ResourceManager.GetString("Empires_Dominate_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Dominate_Text {
            get {
                return ResourceManager.GetString("Empires_Dominate_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Donate_Name {
            get {
                return ResourceManager.GetString("Empires_Donate_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Donate_Text {
            get {
                return ResourceManager.GetString("Empires_Donate_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Emporium_Name {
            get {
                return ResourceManager.GetString("Empires_Emporium_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Emporium_Text {
            get {
                return ResourceManager.GetString("Empires_Emporium_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Encampment_Name {
            get {
                return ResourceManager.GetString("Empires_Encampment_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Encampment_Text {
            get {
                return ResourceManager.GetString("Empires_Encampment_Text", resourceCulture);
            }
        }
        
        internal static string Empires_EncampmentPlunder_Name {
            get {
                return ResourceManager.GetString("Empires_EncampmentPlunder_Name", resourceCulture);
            }
        }
        
        internal static string Empires_EncampmentPlunder_Text {
            get {
                return ResourceManager.GetString("Empires_EncampmentPlunder_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Enchantress_Name {
            get {
                return ResourceManager.GetString("Empires_Enchantress_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Enchantress_Text {
            get {
                return ResourceManager.GetString("Empires_Enchantress_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Engineer_Name {
            get {
                return ResourceManager.GetString("Empires_Engineer_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Engineer_Text {
            get {
                return ResourceManager.GetString("Empires_Engineer_Text", resourceCulture);
            }
        }
        
        internal static string Empires_FarmersMarket_Name {
            get {
                return ResourceManager.GetString("Empires_FarmersMarket_Name", resourceCulture);
            }
        }
        
        internal static string Empires_FarmersMarket_Text {
            get {
                return ResourceManager.GetString("Empires_FarmersMarket_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Fortune_Name {
            get {
                return ResourceManager.GetString("Empires_Fortune_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Fortune_Text {
            get {
                return ResourceManager.GetString("Empires_Fortune_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Forum_Name {
            get {
                return ResourceManager.GetString("Empires_Forum_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Forum_Text {
            get {
                return ResourceManager.GetString("Empires_Forum_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Fountain_Name {
            get {
                return ResourceManager.GetString("Empires_Fountain_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Fountain_Text {
            get {
                return ResourceManager.GetString("Empires_Fountain_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Gladiator_Name {
            get {
                return ResourceManager.GetString("Empires_Gladiator_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Gladiator_Text {
            get {
                return ResourceManager.GetString("Empires_Gladiator_Text", resourceCulture);
            }
        }
        
        internal static string Empires_GladiatorFortune_Name {
            get {
                return ResourceManager.GetString("Empires_GladiatorFortune_Name", resourceCulture);
            }
        }
        
        internal static string Empires_GladiatorFortune_Text {
            get {
                return ResourceManager.GetString("Empires_GladiatorFortune_Text", resourceCulture);
            }
        }
        
        internal static string Empires_GrandCastle_Name {
            get {
                return ResourceManager.GetString("Empires_GrandCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_GrandCastle_Text {
            get {
                return ResourceManager.GetString("Empires_GrandCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Groundskeeper_Name {
            get {
                return ResourceManager.GetString("Empires_Groundskeeper_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Groundskeeper_Text {
            get {
                return ResourceManager.GetString("Empires_Groundskeeper_Text", resourceCulture);
            }
        }
        
        internal static string Empires_HauntedCastle_Name {
            get {
                return ResourceManager.GetString("Empires_HauntedCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_HauntedCastle_Text {
            get {
                return ResourceManager.GetString("Empires_HauntedCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_HumbleCastle_Name {
            get {
                return ResourceManager.GetString("Empires_HumbleCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_HumbleCastle_Text {
            get {
                return ResourceManager.GetString("Empires_HumbleCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Keep_Name {
            get {
                return ResourceManager.GetString("Empires_Keep_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Keep_Text {
            get {
                return ResourceManager.GetString("Empires_Keep_Text", resourceCulture);
            }
        }
        
        internal static string Empires_KingsCastle_Name {
            get {
                return ResourceManager.GetString("Empires_KingsCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_KingsCastle_Text {
            get {
                return ResourceManager.GetString("Empires_KingsCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Labyrinth_Name {
            get {
                return ResourceManager.GetString("Empires_Labyrinth_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Labyrinth_Text {
            get {
                return ResourceManager.GetString("Empires_Labyrinth_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Legionary_Name {
            get {
                return ResourceManager.GetString("Empires_Legionary_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Legionary_Text {
            get {
                return ResourceManager.GetString("Empires_Legionary_Text", resourceCulture);
            }
        }
        
        internal static string Empires_MountainPass_Name {
            get {
                return ResourceManager.GetString("Empires_MountainPass_Name", resourceCulture);
            }
        }
        
        internal static string Empires_MountainPass_Text {
            get {
                return ResourceManager.GetString("Empires_MountainPass_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Museum_Name {
            get {
                return ResourceManager.GetString("Empires_Museum_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Museum_Text {
            get {
                return ResourceManager.GetString("Empires_Museum_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Obelisk_Name {
            get {
                return ResourceManager.GetString("Empires_Obelisk_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Obelisk_Text {
            get {
                return ResourceManager.GetString("Empires_Obelisk_Text", resourceCulture);
            }
        }
        
        internal static string Empires_OpulentCastle_Name {
            get {
                return ResourceManager.GetString("Empires_OpulentCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_OpulentCastle_Text {
            get {
                return ResourceManager.GetString("Empires_OpulentCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Orchard_Name {
            get {
                return ResourceManager.GetString("Empires_Orchard_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Orchard_Text {
            get {
                return ResourceManager.GetString("Empires_Orchard_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Overlord_Name {
            get {
                return ResourceManager.GetString("Empires_Overlord_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Overlord_Text {
            get {
                return ResourceManager.GetString("Empires_Overlord_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Palace_Name {
            get {
                return ResourceManager.GetString("Empires_Palace_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Palace_Text {
            get {
                return ResourceManager.GetString("Empires_Palace_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Patrician_Name {
            get {
                return ResourceManager.GetString("Empires_Patrician_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Patrician_Text {
            get {
                return ResourceManager.GetString("Empires_Patrician_Text", resourceCulture);
            }
        }
        
        internal static string Empires_PatricianEmporium_Name {
            get {
                return ResourceManager.GetString("Empires_PatricianEmporium_Name", resourceCulture);
            }
        }
        
        internal static string Empires_PatricianEmporium_Text {
            get {
                return ResourceManager.GetString("Empires_PatricianEmporium_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Plunder_Name {
            get {
                return ResourceManager.GetString("Empires_Plunder_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Ritual_Name {
            get {
                return ResourceManager.GetString("Empires_Ritual_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Ritual_Text {
            get {
                return ResourceManager.GetString("Empires_Ritual_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Rocks_Name {
            get {
                return ResourceManager.GetString("Empires_Rocks_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Rocks_Text {
            get {
                return ResourceManager.GetString("Empires_Rocks_Text", resourceCulture);
            }
        }
        
        internal static string Empires_RoyalBlacksmith_Name {
            get {
                return ResourceManager.GetString("Empires_RoyalBlacksmith_Name", resourceCulture);
            }
        }
        
        internal static string Empires_RoyalBlacksmith_Text {
            get {
                return ResourceManager.GetString("Empires_RoyalBlacksmith_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Sacrifice_Name {
            get {
                return ResourceManager.GetString("Empires_Sacrifice_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Sacrifice_Text {
            get {
                return ResourceManager.GetString("Empires_Sacrifice_Text", resourceCulture);
            }
        }
        
        internal static string Empires_SaltTheEarth_Name {
            get {
                return ResourceManager.GetString("Empires_SaltTheEarth_Name", resourceCulture);
            }
        }
        
        internal static string Empires_SaltTheEarth_Text {
            get {
                return ResourceManager.GetString("Empires_SaltTheEarth_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Settlers_Name {
            get {
                return ResourceManager.GetString("Empires_Settlers_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Settlers_Text {
            get {
                return ResourceManager.GetString("Empires_Settlers_Text", resourceCulture);
            }
        }
        
        internal static string Empires_SettlersBustlingVillage_Name {
            get {
                return ResourceManager.GetString("Empires_SettlersBustlingVillage_Name", resourceCulture);
            }
        }
        
        internal static string Empires_SettlersBustlingVillage_Text {
            get {
                return ResourceManager.GetString("Empires_SettlersBustlingVillage_Text", resourceCulture);
            }
        }
        
        internal static string Empires_SmallCastle_Name {
            get {
                return ResourceManager.GetString("Empires_SmallCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_SmallCastle_Text {
            get {
                return ResourceManager.GetString("Empires_SmallCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_SprawlingCastle_Name {
            get {
                return ResourceManager.GetString("Empires_SprawlingCastle_Name", resourceCulture);
            }
        }
        
        internal static string Empires_SprawlingCastle_Text {
            get {
                return ResourceManager.GetString("Empires_SprawlingCastle_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Tax_Name {
            get {
                return ResourceManager.GetString("Empires_Tax_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Tax_Text {
            get {
                return ResourceManager.GetString("Empires_Tax_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Temple_Name {
            get {
                return ResourceManager.GetString("Empires_Temple_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Temple_Text {
            get {
                return ResourceManager.GetString("Empires_Temple_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Tomb_Name {
            get {
                return ResourceManager.GetString("Empires_Tomb_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Tomb_Text {
            get {
                return ResourceManager.GetString("Empires_Tomb_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Tower_Name {
            get {
                return ResourceManager.GetString("Empires_Tower_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Tower_Text {
            get {
                return ResourceManager.GetString("Empires_Tower_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Triumph_Name {
            get {
                return ResourceManager.GetString("Empires_Triumph_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Triumph_Text {
            get {
                return ResourceManager.GetString("Empires_Triumph_Text", resourceCulture);
            }
        }
        
        internal static string Empires_TriumphalArch_Name {
            get {
                return ResourceManager.GetString("Empires_TriumphalArch_Name", resourceCulture);
            }
        }
        
        internal static string Empires_TriumphalArch_Text {
            get {
                return ResourceManager.GetString("Empires_TriumphalArch_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Villa_Name {
            get {
                return ResourceManager.GetString("Empires_Villa_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Villa_Text {
            get {
                return ResourceManager.GetString("Empires_Villa_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Wall_Name {
            get {
                return ResourceManager.GetString("Empires_Wall_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Wall_Text {
            get {
                return ResourceManager.GetString("Empires_Wall_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Wedding_Name {
            get {
                return ResourceManager.GetString("Empires_Wedding_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Wedding_Text {
            get {
                return ResourceManager.GetString("Empires_Wedding_Text", resourceCulture);
            }
        }
        
        internal static string Empires_WildHunt_Name {
            get {
                return ResourceManager.GetString("Empires_WildHunt_Name", resourceCulture);
            }
        }
        
        internal static string Empires_WildHunt_Text {
            get {
                return ResourceManager.GetString("Empires_WildHunt_Text", resourceCulture);
            }
        }
        
        internal static string Empires_Windfall_Name {
            get {
                return ResourceManager.GetString("Empires_Windfall_Name", resourceCulture);
            }
        }
        
        internal static string Empires_Windfall_Text {
            get {
                return ResourceManager.GetString("Empires_Windfall_Text", resourceCulture);
            }
        }
        
        internal static string Empires_WolfDen_Name {
            get {
                return ResourceManager.GetString("Empires_WolfDen_Name", resourceCulture);
            }
        }
        
        internal static string Empires_WolfDen_Text {
            get {
                return ResourceManager.GetString("Empires_WolfDen_Text", resourceCulture);
            }
        }
        
        internal static string EndOfPhase {
            get {
                return ResourceManager.GetString("EndOfPhase", resourceCulture);
            }
        }
        
        internal static string ExceptionCannotAddCardsToChoiceType {
            get {
                return ResourceManager.GetString("ExceptionCannotAddCardsToChoiceType", resourceCulture);
            }
        }
        
        internal static string ExceptionCannotMoveCardToTrash {
            get {
                return ResourceManager.GetString("ExceptionCannotMoveCardToTrash", resourceCulture);
            }
        }
        
        internal static string ExceptionCantPlayActions {
            get {
                return ResourceManager.GetString("ExceptionCantPlayActions", resourceCulture);
            }
        }
        
        internal static string ExceptionCantPlayTokens {
            get {
                return ResourceManager.GetString("ExceptionCantPlayTokens", resourceCulture);
            }
        }
        
        internal static string ExceptionCantPlayTreasures {
            get {
                return ResourceManager.GetString("ExceptionCantPlayTreasures", resourceCulture);
            }
        }
        
        internal static string ExceptionCardsInInPlayArea {
            get {
                return ResourceManager.GetString("ExceptionCardsInInPlayArea", resourceCulture);
            }
        }
        
        internal static string ExceptionDuplicateCards {
            get {
                return ResourceManager.GetString("ExceptionDuplicateCards", resourceCulture);
            }
        }
        
        internal static string ExceptionIncorrectNumberFound {
            get {
                return ResourceManager.GetString("ExceptionIncorrectNumberFound", resourceCulture);
            }
        }
        
        internal static string ExceptionInvalidDestination {
            get {
                return ResourceManager.GetString("ExceptionInvalidDestination", resourceCulture);
            }
        }
        
        internal static string ExceptionUnusableChoiceType {
            get {
                return ResourceManager.GetString("ExceptionUnusableChoiceType", resourceCulture);
            }
        }
        
        internal static string ExchangeForChangeling {
            get {
                return ResourceManager.GetString("ExchangeForChangeling", resourceCulture);
            }
        }
        
        internal static string ExileActionSupply {
            get {
                return ResourceManager.GetString("ExileActionSupply", resourceCulture);
            }
        }
        
        internal static string ExileCard {
            get {
                return ResourceManager.GetString("ExileCard", resourceCulture);
            }
        }
        
        internal static string ExileNonVictoryFromSupply {
            get {
                return ResourceManager.GetString("ExileNonVictoryFromSupply", resourceCulture);
            }
        }
        
        internal static string FromCard {
            get {
                return ResourceManager.GetString("FromCard", resourceCulture);
            }
        }
        
        internal static string Gain1VPAndSilver {
            get {
                return ResourceManager.GetString("Gain1VPAndSilver", resourceCulture);
            }
        }
        
        internal static string GainACopy {
            get {
                return ResourceManager.GetString("GainACopy", resourceCulture);
            }
        }
        
        internal static string GainActionFromTrash {
            get {
                return ResourceManager.GetString("GainActionFromTrash", resourceCulture);
            }
        }
        
        internal static string GainCard {
            get {
                return ResourceManager.GetString("GainCard", resourceCulture);
            }
        }
        
        internal static string GainCardsFromTrash {
            get {
                return ResourceManager.GetString("GainCardsFromTrash", resourceCulture);
            }
        }
        
        internal static string GainCurse {
            get {
                return ResourceManager.GetString("GainCurse", resourceCulture);
            }
        }
        
        internal static string GainFromActionSupplies {
            get {
                return ResourceManager.GetString("GainFromActionSupplies", resourceCulture);
            }
        }
        
        internal static string GainFromPlay {
            get {
                return ResourceManager.GetString("GainFromPlay", resourceCulture);
            }
        }
        
        internal static string GainGold {
            get {
                return ResourceManager.GetString("GainGold", resourceCulture);
            }
        }
        
        internal static string GainHorse {
            get {
                return ResourceManager.GetString("GainHorse", resourceCulture);
            }
        }
        
        internal static string GainingCard {
            get {
                return ResourceManager.GetString("GainingCard", resourceCulture);
            }
        }
        
        internal static string GainSilver {
            get {
                return ResourceManager.GetString("GainSilver", resourceCulture);
            }
        }
        
        internal static string GainToTopOfDeck {
            get {
                return ResourceManager.GetString("GainToTopOfDeck", resourceCulture);
            }
        }
        
        internal static string GainUpTo4 {
            get {
                return ResourceManager.GetString("GainUpTo4", resourceCulture);
            }
        }
        
        internal static string GainUpTo4ToDeck {
            get {
                return ResourceManager.GetString("GainUpTo4ToDeck", resourceCulture);
            }
        }
        
        internal static string GainUpTo4ToHand {
            get {
                return ResourceManager.GetString("GainUpTo4ToHand", resourceCulture);
            }
        }
        
        internal static string GainUpTo5 {
            get {
                return ResourceManager.GetString("GainUpTo5", resourceCulture);
            }
        }
        
        internal static string GainUpTo5ToHand {
            get {
                return ResourceManager.GetString("GainUpTo5ToHand", resourceCulture);
            }
        }
        
        internal static string GainUpTo6 {
            get {
                return ResourceManager.GetString("GainUpTo6", resourceCulture);
            }
        }
        
        internal static string Guilds_Advisor_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Advisor_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Advisor_Name {
            get {
                return ResourceManager.GetString("Guilds_Advisor_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Advisor_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Advisor_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Baker_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Baker_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Baker_Name {
            get {
                return ResourceManager.GetString("Guilds_Baker_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Baker_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Baker_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Butcher_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Butcher_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Butcher_Name {
            get {
                return ResourceManager.GetString("Guilds_Butcher_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Butcher_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Butcher_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_CandlestickMaker_First_Text {
            get {
                return ResourceManager.GetString("Guilds_CandlestickMaker_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_CandlestickMaker_Name {
            get {
                return ResourceManager.GetString("Guilds_CandlestickMaker_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Doctor_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Doctor_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Doctor_Name {
            get {
                return ResourceManager.GetString("Guilds_Doctor_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Doctor_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Doctor_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Herald_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Herald_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Herald_Name {
            get {
                return ResourceManager.GetString("Guilds_Herald_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Herald_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Herald_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Journeyman_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Journeyman_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Journeyman_Name {
            get {
                return ResourceManager.GetString("Guilds_Journeyman_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Journeyman_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Journeyman_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Masterpiece_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Masterpiece_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Masterpiece_Name {
            get {
                return ResourceManager.GetString("Guilds_Masterpiece_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Masterpiece_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Masterpiece_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_MerchantGuild_First_Text {
            get {
                return ResourceManager.GetString("Guilds_MerchantGuild_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_MerchantGuild_Name {
            get {
                return ResourceManager.GetString("Guilds_MerchantGuild_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_MerchantGuild_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_MerchantGuild_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Plaza_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Plaza_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Plaza_Name {
            get {
                return ResourceManager.GetString("Guilds_Plaza_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Plaza_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Plaza_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Soothsayer_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Soothsayer_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Soothsayer_Name {
            get {
                return ResourceManager.GetString("Guilds_Soothsayer_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Soothsayer_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Soothsayer_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Stonemason_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Stonemason_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Stonemason_Name {
            get {
                return ResourceManager.GetString("Guilds_Stonemason_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Stonemason_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Stonemason_Second_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Taxman_First_Text {
            get {
                return ResourceManager.GetString("Guilds_Taxman_First_Text", resourceCulture);
            }
        }
        
        internal static string Guilds_Taxman_Name {
            get {
                return ResourceManager.GetString("Guilds_Taxman_Name", resourceCulture);
            }
        }
        
        internal static string Guilds_Taxman_Second_Text {
            get {
                return ResourceManager.GetString("Guilds_Taxman_Second_Text", resourceCulture);
            }
        }
        
        internal static string HandOrTopDeck {
            get {
                return ResourceManager.GetString("HandOrTopDeck", resourceCulture);
            }
        }
        
        internal static string Hinterlands_BorderVillage_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_BorderVillage_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_BorderVillage_Name {
            get {
                return ResourceManager.GetString("Hinterlands_BorderVillage_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_BorderVillage_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_BorderVillage_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Cache_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Cache_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Cache_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Cache_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Cache_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Cache_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Cartographer_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Cartographer_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Cartographer_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Cartographer_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Cartographer_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Cartographer_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Crossroads_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Crossroads_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Crossroads_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Crossroads_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Crossroads_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Crossroads_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Develop_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Develop_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Develop_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Develop_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Develop_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Develop_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Duchess_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Duchess_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Duchess_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Duchess_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Duchess_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Duchess_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Embassy_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Embassy_Name", resourceCulture);
            }
        }
    }
}
