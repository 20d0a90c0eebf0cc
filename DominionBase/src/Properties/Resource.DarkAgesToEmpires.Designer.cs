#pragma warning disable 1591

namespace DominionBase.Properties {
    internal partial class Resource {
        
        internal static string DarkAges_DameSylvia_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_DameSylvia_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_DeathCart_Name {
            get {
                return ResourceManager.GetString("DarkAges_DeathCart_Name", resourceCulture);
            }
        }
        internal static string DarkAges_DeathCart_Text {
            get {
                return ResourceManager.GetString("DarkAges_DeathCart_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Feodum_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Feodum_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Feodum_Name {
            get {
                return ResourceManager.GetString("DarkAges_Feodum_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Feodum_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Feodum_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Forager_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Forager_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Forager_Name {
            get {
                return ResourceManager.GetString("DarkAges_Forager_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Forager_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Forager_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Fortress_Name {
            get {
                return ResourceManager.GetString("DarkAges_Fortress_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Fortress_Text {
            get {
                return ResourceManager.GetString("DarkAges_Fortress_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Graverobber_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Graverobber_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Graverobber_Name {
            get {
                return ResourceManager.GetString("DarkAges_Graverobber_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Graverobber_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Graverobber_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Hermit_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Hermit_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Hermit_Name {
            get {
                return ResourceManager.GetString("DarkAges_Hermit_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Hermit_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Hermit_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Hovel_Name {
            get {
                return ResourceManager.GetString("DarkAges_Hovel_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Hovel_Text {
            get {
                return ResourceManager.GetString("DarkAges_Hovel_Text", resourceCulture);
            }
        }
        internal static string DarkAges_HuntingGrounds_Name {
            get {
                return ResourceManager.GetString("DarkAges_HuntingGrounds_Name", resourceCulture);
            }
        }
        internal static string DarkAges_HuntingGrounds_Text {
            get {
                return ResourceManager.GetString("DarkAges_HuntingGrounds_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Ironmonger_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Ironmonger_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Ironmonger_Name {
            get {
                return ResourceManager.GetString("DarkAges_Ironmonger_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Ironmonger_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Ironmonger_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_JunkDealer_Name {
            get {
                return ResourceManager.GetString("DarkAges_JunkDealer_Name", resourceCulture);
            }
        }
        internal static string DarkAges_JunkDealer_Text {
            get {
                return ResourceManager.GetString("DarkAges_JunkDealer_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Knights_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Knights_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Knights_Name {
            get {
                return ResourceManager.GetString("DarkAges_Knights_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Knights_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Knights_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Madman_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Madman_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Madman_Name {
            get {
                return ResourceManager.GetString("DarkAges_Madman_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Madman_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Madman_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Marauder_Name {
            get {
                return ResourceManager.GetString("DarkAges_Marauder_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Marauder_Text {
            get {
                return ResourceManager.GetString("DarkAges_Marauder_Text", resourceCulture);
            }
        }
        internal static string DarkAges_MarketSquare_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_MarketSquare_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_MarketSquare_Name {
            get {
                return ResourceManager.GetString("DarkAges_MarketSquare_Name", resourceCulture);
            }
        }
        internal static string DarkAges_MarketSquare_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_MarketSquare_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Mercenary_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Mercenary_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Mercenary_Name {
            get {
                return ResourceManager.GetString("DarkAges_Mercenary_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Mercenary_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Mercenary_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Mystic_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Mystic_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Mystic_Name {
            get {
                return ResourceManager.GetString("DarkAges_Mystic_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Mystic_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Mystic_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Necropolis_Name {
            get {
                return ResourceManager.GetString("DarkAges_Necropolis_Name", resourceCulture);
            }
        }
        internal static string DarkAges_OvergrownEstate_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_OvergrownEstate_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_OvergrownEstate_Name {
            get {
                return ResourceManager.GetString("DarkAges_OvergrownEstate_Name", resourceCulture);
            }
        }
        internal static string DarkAges_OvergrownEstate_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_OvergrownEstate_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Pillage_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Pillage_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Pillage_Name {
            get {
                return ResourceManager.GetString("DarkAges_Pillage_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Pillage_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Pillage_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_PoorHouse_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_PoorHouse_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_PoorHouse_Name {
            get {
                return ResourceManager.GetString("DarkAges_PoorHouse_Name", resourceCulture);
            }
        }
        internal static string DarkAges_PoorHouse_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_PoorHouse_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Procession_Name {
            get {
                return ResourceManager.GetString("DarkAges_Procession_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Procession_Text {
            get {
                return ResourceManager.GetString("DarkAges_Procession_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Rats_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Rats_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Rats_Name {
            get {
                return ResourceManager.GetString("DarkAges_Rats_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Rats_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Rats_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Rebuild_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Rebuild_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Rebuild_Name {
            get {
                return ResourceManager.GetString("DarkAges_Rebuild_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Rebuild_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Rebuild_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Rogue_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Rogue_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Rogue_Name {
            get {
                return ResourceManager.GetString("DarkAges_Rogue_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Rogue_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Rogue_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_RuinedLibrary_Name {
            get {
                return ResourceManager.GetString("DarkAges_RuinedLibrary_Name", resourceCulture);
            }
        }
        internal static string DarkAges_RuinedMarket_Name {
            get {
                return ResourceManager.GetString("DarkAges_RuinedMarket_Name", resourceCulture);
            }
        }
        internal static string DarkAges_RuinedVillage_Name {
            get {
                return ResourceManager.GetString("DarkAges_RuinedVillage_Name", resourceCulture);
            }
        }
        internal static string DarkAges_RuinsSupply_Name {
            get {
                return ResourceManager.GetString("DarkAges_RuinsSupply_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Sage_Name {
            get {
                return ResourceManager.GetString("DarkAges_Sage_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Sage_Text {
            get {
                return ResourceManager.GetString("DarkAges_Sage_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Scavenger_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Scavenger_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Scavenger_Name {
            get {
                return ResourceManager.GetString("DarkAges_Scavenger_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Scavenger_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Scavenger_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Shelters_Name {
            get {
                return ResourceManager.GetString("DarkAges_Shelters_Name", resourceCulture);
            }
        }
        internal static string DarkAges_SirBailey_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirBailey_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirBailey_Name {
            get {
                return ResourceManager.GetString("DarkAges_SirBailey_Name", resourceCulture);
            }
        }
        internal static string DarkAges_SirBailey_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirBailey_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirDestry_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirDestry_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirDestry_Name {
            get {
                return ResourceManager.GetString("DarkAges_SirDestry_Name", resourceCulture);
            }
        }
        internal static string DarkAges_SirDestry_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirDestry_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirMartin_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirMartin_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirMartin_Name {
            get {
                return ResourceManager.GetString("DarkAges_SirMartin_Name", resourceCulture);
            }
        }
        internal static string DarkAges_SirMartin_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirMartin_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirMichael_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirMichael_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirMichael_Name {
            get {
                return ResourceManager.GetString("DarkAges_SirMichael_Name", resourceCulture);
            }
        }
        internal static string DarkAges_SirMichael_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirMichael_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirVander_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirVander_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_SirVander_Name {
            get {
                return ResourceManager.GetString("DarkAges_SirVander_Name", resourceCulture);
            }
        }
        internal static string DarkAges_SirVander_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_SirVander_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Spoils_Name {
            get {
                return ResourceManager.GetString("DarkAges_Spoils_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Spoils_Text {
            get {
                return ResourceManager.GetString("DarkAges_Spoils_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Squire_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Squire_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Squire_Name {
            get {
                return ResourceManager.GetString("DarkAges_Squire_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Squire_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Squire_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Storeroom_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Storeroom_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Storeroom_Name {
            get {
                return ResourceManager.GetString("DarkAges_Storeroom_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Storeroom_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Storeroom_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Survivors_Name {
            get {
                return ResourceManager.GetString("DarkAges_Survivors_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Survivors_Text {
            get {
                return ResourceManager.GetString("DarkAges_Survivors_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Urchin_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_Urchin_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Urchin_Name {
            get {
                return ResourceManager.GetString("DarkAges_Urchin_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Urchin_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_Urchin_Second_Text", resourceCulture);
            }
        }
        internal static string DarkAges_Vagrant_Name {
            get {
                return ResourceManager.GetString("DarkAges_Vagrant_Name", resourceCulture);
            }
        }
        internal static string DarkAges_Vagrant_Text {
            get {
                return ResourceManager.GetString("DarkAges_Vagrant_Text", resourceCulture);
            }
        }
        internal static string DarkAges_WanderingMinstrel_First_Text {
            get {
                return ResourceManager.GetString("DarkAges_WanderingMinstrel_First_Text", resourceCulture);
            }
        }
        internal static string DarkAges_WanderingMinstrel_Name {
            get {
                return ResourceManager.GetString("DarkAges_WanderingMinstrel_Name", resourceCulture);
            }
        }
        internal static string DarkAges_WanderingMinstrel_Second_Text {
            get {
                return ResourceManager.GetString("DarkAges_WanderingMinstrel_Second_Text", resourceCulture);
            }
        }
        internal static string Discard {
            get {
                return ResourceManager.GetString("Discard", resourceCulture);
            }
        }
        internal static string Discard10Cards {
            get {
                return ResourceManager.GetString("Discard10Cards", resourceCulture);
            }
        }
        internal static string Discard11Cards {
            get {
                return ResourceManager.GetString("Discard11Cards", resourceCulture);
            }
        }
        internal static string Discard1Cards {
            get {
                return ResourceManager.GetString("Discard1Cards", resourceCulture);
            }
        }
        internal static string Discard2Cards {
            get {
                return ResourceManager.GetString("Discard2Cards", resourceCulture);
            }
        }
        internal static string Discard3Cards {
            get {
                return ResourceManager.GetString("Discard3Cards", resourceCulture);
            }
        }
        internal static string Discard4Cards {
            get {
                return ResourceManager.GetString("Discard4Cards", resourceCulture);
            }
        }
        internal static string Discard5Cards {
            get {
                return ResourceManager.GetString("Discard5Cards", resourceCulture);
            }
        }
        internal static string Discard6Cards {
            get {
                return ResourceManager.GetString("Discard6Cards", resourceCulture);
            }
        }
        internal static string Discard7Cards {
            get {
                return ResourceManager.GetString("Discard7Cards", resourceCulture);
            }
        }
        internal static string Discard8Cards {
            get {
                return ResourceManager.GetString("Discard8Cards", resourceCulture);
            }
        }
        internal static string Discard9Cards {
            get {
                return ResourceManager.GetString("Discard9Cards", resourceCulture);
            }
        }
        internal static string DiscardAnyNumberOfCards {
            get {
                return ResourceManager.GetString("DiscardAnyNumberOfCards", resourceCulture);
            }
        }
        internal static string DiscardCard {
            get {
                return ResourceManager.GetString("DiscardCard", resourceCulture);
            }
        }
        internal static string DiscardCards {
            get {
                return ResourceManager.GetString("DiscardCards", resourceCulture);
            }
        }
        internal static string DiscardDeck {
            get {
                return ResourceManager.GetString("DiscardDeck", resourceCulture);
            }
        }
        internal static string DiscardDownTo3Cards {
            get {
                return ResourceManager.GetString("DiscardDownTo3Cards", resourceCulture);
            }
        }
        internal static string DiscardDownTo4Cards {
            get {
                return ResourceManager.GetString("DiscardDownTo4Cards", resourceCulture);
            }
        }
        internal static string Discarded10Cards {
            get {
                return ResourceManager.GetString("Discarded10Cards", resourceCulture);
            }
        }
        internal static string Discarded11Cards {
            get {
                return ResourceManager.GetString("Discarded11Cards", resourceCulture);
            }
        }
        internal static string Discarded12Cards {
            get {
                return ResourceManager.GetString("Discarded12Cards", resourceCulture);
            }
        }
        internal static string Discarded13Cards {
            get {
                return ResourceManager.GetString("Discarded13Cards", resourceCulture);
            }
        }
        internal static string Discarded14Cards {
            get {
                return ResourceManager.GetString("Discarded14Cards", resourceCulture);
            }
        }
        internal static string Discarded15Cards {
            get {
                return ResourceManager.GetString("Discarded15Cards", resourceCulture);
            }
        }
        internal static string Discarded16Cards {
            get {
                return ResourceManager.GetString("Discarded16Cards", resourceCulture);
            }
        }
        internal static string Discarded17Cards {
            get {
                return ResourceManager.GetString("Discarded17Cards", resourceCulture);
            }
        }
        internal static string Discarded18Cards {
            get {
                return ResourceManager.GetString("Discarded18Cards", resourceCulture);
            }
        }
        internal static string Discarded19Cards {
            get {
                return ResourceManager.GetString("Discarded19Cards", resourceCulture);
            }
        }
        internal static string Discarded1Cards {
            get {
                return ResourceManager.GetString("Discarded1Cards", resourceCulture);
            }
        }
        internal static string Discarded2Cards {
            get {
                return ResourceManager.GetString("Discarded2Cards", resourceCulture);
            }
        }
        internal static string Discarded3Cards {
            get {
                return ResourceManager.GetString("Discarded3Cards", resourceCulture);
            }
        }
        internal static string Discarded4Cards {
            get {
                return ResourceManager.GetString("Discarded4Cards", resourceCulture);
            }
        }
        internal static string Discarded5Cards {
            get {
                return ResourceManager.GetString("Discarded5Cards", resourceCulture);
            }
        }
        internal static string Discarded6Cards {
            get {
                return ResourceManager.GetString("Discarded6Cards", resourceCulture);
            }
        }
        internal static string Discarded7Cards {
            get {
                return ResourceManager.GetString("Discarded7Cards", resourceCulture);
            }
        }
        internal static string Discarded8Cards {
            get {
                return ResourceManager.GetString("Discarded8Cards", resourceCulture);
            }
        }
        internal static string Discarded9Cards {
            get {
                return ResourceManager.GetString("Discarded9Cards", resourceCulture);
            }
        }
        internal static string DiscardedNCards {
            get {
                return ResourceManager.GetString("DiscardedNCards", resourceCulture);
            }
        }
        internal static string DiscardFromExile {
            get {
                return ResourceManager.GetString("DiscardFromExile", resourceCulture);
            }
        }
        internal static string DiscardHand {
            get {
                return ResourceManager.GetString("DiscardHand", resourceCulture);
            }
        }
        internal static string Discarding10Cards {
            get {
                return ResourceManager.GetString("Discarding10Cards", resourceCulture);
            }
        }
        internal static string Discarding11Cards {
            get {
                return ResourceManager.GetString("Discarding11Cards", resourceCulture);
            }
        }
        internal static string Discarding12Cards {
            get {
                return ResourceManager.GetString("Discarding12Cards", resourceCulture);
            }
        }
        internal static string Discarding13Cards {
            get {
                return ResourceManager.GetString("Discarding13Cards", resourceCulture);
            }
        }
        internal static string Discarding14Cards {
            get {
                return ResourceManager.GetString("Discarding14Cards", resourceCulture);
            }
        }
        internal static string Discarding15Cards {
            get {
                return ResourceManager.GetString("Discarding15Cards", resourceCulture);
            }
        }
        internal static string Discarding16Cards {
            get {
                return ResourceManager.GetString("Discarding16Cards", resourceCulture);
            }
        }
        internal static string Discarding17Cards {
            get {
                return ResourceManager.GetString("Discarding17Cards", resourceCulture);
            }
        }
        internal static string Discarding18Cards {
            get {
                return ResourceManager.GetString("Discarding18Cards", resourceCulture);
            }
        }
        internal static string Discarding19Cards {
            get {
                return ResourceManager.GetString("Discarding19Cards", resourceCulture);
            }
        }
        internal static string Discarding1Cards {
            get {
                return ResourceManager.GetString("Discarding1Cards", resourceCulture);
            }
        }
        internal static string Discarding2Cards {
            get {
                return ResourceManager.GetString("Discarding2Cards", resourceCulture);
            }
        }
        internal static string Discarding3Cards {
            get {
                return ResourceManager.GetString("Discarding3Cards", resourceCulture);
            }
        }
        internal static string Discarding4Cards {
            get {
                return ResourceManager.GetString("Discarding4Cards", resourceCulture);
            }
        }
        internal static string Discarding5Cards {
            get {
                return ResourceManager.GetString("Discarding5Cards", resourceCulture);
            }
        }
        internal static string Discarding6Cards {
            get {
                return ResourceManager.GetString("Discarding6Cards", resourceCulture);
            }
        }
        internal static string Discarding7Cards {
            get {
                return ResourceManager.GetString("Discarding7Cards", resourceCulture);
            }
        }
        internal static string Discarding8Cards {
            get {
                return ResourceManager.GetString("Discarding8Cards", resourceCulture);
            }
        }
        internal static string Discarding9Cards {
            get {
                return ResourceManager.GetString("Discarding9Cards", resourceCulture);
            }
        }
        internal static string DiscardingNCards {
            get {
                return ResourceManager.GetString("DiscardingNCards", resourceCulture);
            }
        }
        internal static string DiscardTreasuresForHorses {
            get {
                return ResourceManager.GetString("DiscardTreasuresForHorses", resourceCulture);
            }
        }
        internal static string DrawingNewHand {
            get {
                return ResourceManager.GetString("DrawingNewHand", resourceCulture);
            }
        }
        internal static string Empires_Advance_Name {
            get {
                return ResourceManager.GetString("Empires_Advance_Name", resourceCulture);
            }
        }
        internal static string Empires_Advance_Text {
            get {
                return ResourceManager.GetString("Empires_Advance_Text", resourceCulture);
            }
        }
        internal static string Empires_Annex_Name {
            get {
                return ResourceManager.GetString("Empires_Annex_Name", resourceCulture);
            }
        }
        internal static string Empires_Annex_Text {
            get {
                return ResourceManager.GetString("Empires_Annex_Text", resourceCulture);
            }
        }
        internal static string Empires_Aqueduct_Name {
            get {
                return ResourceManager.GetString("Empires_Aqueduct_Name", resourceCulture);
            }
        }
        internal static string Empires_Aqueduct_Text {
            get {
                return ResourceManager.GetString("Empires_Aqueduct_Text", resourceCulture);
            }
        }
        internal static string Empires_Archive_Name {
            get {
                return ResourceManager.GetString("Empires_Archive_Name", resourceCulture);
            }
        }
        internal static string Empires_Archive_Text {
            get {
                return ResourceManager.GetString("Empires_Archive_Text", resourceCulture);
            }
        }
        internal static string Empires_Arena_Name {
            get {
                return ResourceManager.GetString("Empires_Arena_Name", resourceCulture);
            }
        }
        internal static string Empires_Arena_Text {
            get {
                return ResourceManager.GetString("Empires_Arena_Text", resourceCulture);
            }
        }
        internal static string Empires_BanditFort_Name {
            get {
                return ResourceManager.GetString("Empires_BanditFort_Name", resourceCulture);
            }
        }
        internal static string Empires_BanditFort_Text {
            get {
                return ResourceManager.GetString("Empires_BanditFort_Text", resourceCulture);
            }
        }
        internal static string Empires_Banquet_Name {
            get {
                return ResourceManager.GetString("Empires_Banquet_Name", resourceCulture);
            }
        }
        internal static string Empires_Banquet_Text {
            get {
                return ResourceManager.GetString("Empires_Banquet_Text", resourceCulture);
            }
        }
        internal static string Empires_Basilica_Name {
            get {
                return ResourceManager.GetString("Empires_Basilica_Name", resourceCulture);
            }
        }
        internal static string Empires_Basilica_Text {
            get {
                return ResourceManager.GetString("Empires_Basilica_Text", resourceCulture);
            }
        }
        internal static string Empires_Baths_Name {
            get {
                return ResourceManager.GetString("Empires_Baths_Name", resourceCulture);
            }
        }
        internal static string Empires_Baths_Text {
            get {
                return ResourceManager.GetString("Empires_Baths_Text", resourceCulture);
            }
        }
        internal static string Empires_Battlefield_Name {
            get {
                return ResourceManager.GetString("Empires_Battlefield_Name", resourceCulture);
            }
        }
        internal static string Empires_Battlefield_Text {
            get {
                return ResourceManager.GetString("Empires_Battlefield_Text", resourceCulture);
            }
        }
        internal static string Empires_BustlingVillage_Name {
            get {
                return ResourceManager.GetString("Empires_BustlingVillage_Name", resourceCulture);
            }
        }
        internal static string Empires_BustlingVillage_Text {
            get {
                return ResourceManager.GetString("Empires_BustlingVillage_Text", resourceCulture);
            }
        }
        internal static string Empires_Capital_Name {
            get {
                return ResourceManager.GetString("Empires_Capital_Name", resourceCulture);
            }
        }
        internal static string Empires_Capital_Text {
            get {
                return ResourceManager.GetString("Empires_Capital_Text", resourceCulture);
            }
        }
        internal static string Empires_Castles_Name {
            get {
                return ResourceManager.GetString("Empires_Castles_Name", resourceCulture);
            }
        }
        internal static string Empires_Castles_Text {
            get {
                return ResourceManager.GetString("Empires_Castles_Text", resourceCulture);
            }
        }
        internal static string Empires_Catapult_Name {
            get {
                return ResourceManager.GetString("Empires_Catapult_Name", resourceCulture);
            }
        }
        internal static string Empires_Catapult_Text {
            get {
                return ResourceManager.GetString("Empires_Catapult_Text", resourceCulture);
            }
        }
        internal static string Empires_CatapultRocks_Name {
            get {
                return ResourceManager.GetString("Empires_CatapultRocks_Name", resourceCulture);
            }
        }
        internal static string Empires_CatapultRocks_Text {
            get {
                return ResourceManager.GetString("Empires_CatapultRocks_Text", resourceCulture);
            }
        }
        internal static string Empires_ChariotRace_Name {
            get {
                return ResourceManager.GetString("Empires_ChariotRace_Name", resourceCulture);
            }
        }
        internal static string Empires_ChariotRace_Text {
            get {
                return ResourceManager.GetString("Empires_ChariotRace_Text", resourceCulture);
            }
        }
        internal static string Empires_Charm_Name {
            get {
                return ResourceManager.GetString("Empires_Charm_Name", resourceCulture);
            }
        }
        internal static string Empires_Charm_Text {
            get {
                return ResourceManager.GetString("Empires_Charm_Text", resourceCulture);
            }
        }
        internal static string Empires_CityQuarter_Name {
            get {
                return ResourceManager.GetString("Empires_CityQuarter_Name", resourceCulture);
            }
        }
        internal static string Empires_CityQuarter_Text {
            get {
                return ResourceManager.GetString("Empires_CityQuarter_Text", resourceCulture);
            }
        }
        internal static string Empires_Colonnade_Name {
            get {
                return ResourceManager.GetString("Empires_Colonnade_Name", resourceCulture);
            }
        }
        internal static string Empires_Colonnade_Text {
            get {
                return ResourceManager.GetString("Empires_Colonnade_Text", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
