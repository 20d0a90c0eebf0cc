namespace DominionBase.Properties {
    internal partial class Resource {
        
        internal static string Nocturne_WillOWisp_Name {
            get {
                return ResourceManager.GetString("Nocturne_WillOWisp_Name", resourceCulture);
            }
        }
        
        internal static string Nocturne_WillOWisp_Text {
            get {
                return ResourceManager.GetString("Nocturne_WillOWisp_Text", resourceCulture);
            }
        }
        
        internal static string Nocturne_Wish_Name {
            get {
                return ResourceManager.GetString("Nocturne_Wish_Name", resourceCulture);
            }
        }
        
        internal static string Nocturne_Wish_Text {
            get {
                return ResourceManager.GetString("Nocturne_Wish_Text", resourceCulture);
            }
        }
        
        internal static string Nocturne_ZombieApprentice_Name {
            get {
                return ResourceManager.GetString("Nocturne_ZombieApprentice_Name", resourceCulture);
            }
        }
        
        internal static string Nocturne_ZombieApprentice_Text {
            get {
                return ResourceManager.GetString("Nocturne_ZombieApprentice_Text", resourceCulture);
            }
        }
        
        internal static string Nocturne_ZombieMason_Name {
            get {
                return ResourceManager.GetString("Nocturne_ZombieMason_Name", resourceCulture);
            }
        }
        
        internal static string Nocturne_ZombieMason_Text {
            get {
                return ResourceManager.GetString("Nocturne_ZombieMason_Text", resourceCulture);
            }
        }
        
        internal static string Nocturne_ZombieSpy_Name {
            get {
                return ResourceManager.GetString("Nocturne_ZombieSpy_Name", resourceCulture);
            }
        }
        
        internal static string Nocturne_ZombieSpy_Text {
            get {
                return ResourceManager.GetString("Nocturne_ZombieSpy_Text", resourceCulture);
            }
        }
        
        internal static string Now {
            get {
                return ResourceManager.GetString("Now", resourceCulture);
            }
        }
        
        internal static string NowAndAtTheStartOfYourNextTurn {
            get {
                return ResourceManager.GetString("NowAndAtTheStartOfYourNextTurn", resourceCulture);
            }
        }
        
        internal static string PayCost {
            get {
                return ResourceManager.GetString("PayCost", resourceCulture);
            }
        }
        
        internal static string PayingForCard {
            get {
                return ResourceManager.GetString("PayingForCard", resourceCulture);
            }
        }
        
        internal static string PerformAttack {
            get {
                return ResourceManager.GetString("PerformAttack", resourceCulture);
            }
        }
        
        internal static string PerformingCleanup {
            get {
                return ResourceManager.GetString("PerformingCleanup", resourceCulture);
            }
        }
        
        internal static string Phase_Action {
            get {
                return ResourceManager.GetString("Phase_Action", resourceCulture);
            }
        }
        
        internal static string Phase_ActionTreasure {
            get {
                return ResourceManager.GetString("Phase_ActionTreasure", resourceCulture);
            }
        }
        
        internal static string Phase_Buy {
            get {
                return ResourceManager.GetString("Phase_Buy", resourceCulture);
            }
        }
        
        internal static string Phase_BuyTreasure {
            get {
                return ResourceManager.GetString("Phase_BuyTreasure", resourceCulture);
            }
        }
        
        internal static string Phase_Cleanup {
            get {
                return ResourceManager.GetString("Phase_Cleanup", resourceCulture);
            }
        }
        
        internal static string Phase_Endgame {
            get {
                return ResourceManager.GetString("Phase_Endgame", resourceCulture);
            }
        }
        
        internal static string Phase_Night {
            get {
                return ResourceManager.GetString("Phase_Night", resourceCulture);
            }
        }
        
        internal static string Phase_Setup {
            get {
                return ResourceManager.GetString("Phase_Setup", resourceCulture);
            }
        }
        
        internal static string Phase_Starting {
            get {
                return ResourceManager.GetString("Phase_Starting", resourceCulture);
            }
        }
        
        internal static string Phase_Waiting {
            get {
                return ResourceManager.GetString("Phase_Waiting", resourceCulture);
            }
        }
        
        internal static string PileHidden {
            get {
                return ResourceManager.GetString("PileHidden", resourceCulture);
            }
        }
        
        internal static string PirateShip_PlusCoins {
            get {
                return ResourceManager.GetString("PirateShip_PlusCoins", resourceCulture);
            }
        }
        
        internal static string PlayCard {
            get {
                return ResourceManager.GetString("PlayCard", resourceCulture);
            }
        }
        
        internal static string PlayedCard {
            get {
                return ResourceManager.GetString("PlayedCard", resourceCulture);
            }
        }
        
        internal static string PlayedCards {
            get {
                return ResourceManager.GetString("PlayedCards", resourceCulture);
            }
        }
        
        internal static string PlayerDiscardOrTopDeck {
            get {
                return ResourceManager.GetString("PlayerDiscardOrTopDeck", resourceCulture);
            }
        }
        
        internal static string PlayerGainedCard {
            get {
                return ResourceManager.GetString("PlayerGainedCard", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed10Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed10Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed11Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed11Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed12Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed12Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed13Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed13Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed14Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed14Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed15Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed15Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed16Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed16Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed17Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed17Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed18Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed18Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed19Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed19Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed1Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed1Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed2Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed2Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed3Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed3Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed4Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed4Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed5Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed5Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed6Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed6Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed7Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed7Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed8Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed8Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashed9Cards {
            get {
                return ResourceManager.GetString("PlayerTrashed9Cards", resourceCulture);
            }
        }
        
        internal static string PlayerTrashedNCards {
            get {
                return ResourceManager.GetString("PlayerTrashedNCards", resourceCulture);
            }
        }
        
        internal static string PlayerTurnStarted {
            get {
                return ResourceManager.GetString("PlayerTurnStarted", resourceCulture);
            }
        }
        
        internal static string Plus2Coins {
            get {
                return ResourceManager.GetString("Plus2Coins", resourceCulture);
            }
        }
        
        internal static string Promotional_Avanto_Name {
            get {
                return ResourceManager.GetString("Promotional_Avanto_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Avanto_Text {
            get {
                return ResourceManager.GetString("Promotional_Avanto_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_BlackMarket_First_Text {
            get {
                return ResourceManager.GetString("Promotional_BlackMarket_First_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_BlackMarket_Name {
            get {
                return ResourceManager.GetString("Promotional_BlackMarket_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_BlackMarket_Second_Text {
            get {
                return ResourceManager.GetString("Promotional_BlackMarket_Second_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_BlackMarketSupply_Name {
            get {
                return ResourceManager.GetString("Promotional_BlackMarketSupply_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Church_Name {
            get {
                return ResourceManager.GetString("Promotional_Church_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Church_Text {
            get {
                return ResourceManager.GetString("Promotional_Church_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Dismantle_Name {
            get {
                return ResourceManager.GetString("Promotional_Dismantle_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Dismantle_Text {
            get {
                return ResourceManager.GetString("Promotional_Dismantle_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Envoy_First_Text {
            get {
                return ResourceManager.GetString("Promotional_Envoy_First_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Envoy_Name {
            get {
                return ResourceManager.GetString("Promotional_Envoy_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Envoy_Second_Text {
            get {
                return ResourceManager.GetString("Promotional_Envoy_Second_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Governor_First_Text {
            get {
                return ResourceManager.GetString("Promotional_Governor_First_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Governor_Name {
            get {
                return ResourceManager.GetString("Promotional_Governor_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Governor_Second_Text {
            get {
                return ResourceManager.GetString("Promotional_Governor_Second_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Prince_Name {
            get {
                return ResourceManager.GetString("Promotional_Prince_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Prince_Text {
            get {
                return ResourceManager.GetString("Promotional_Prince_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Sauna_Name {
            get {
                return ResourceManager.GetString("Promotional_Sauna_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Sauna_Text {
            get {
                return ResourceManager.GetString("Promotional_Sauna_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_SaunaAvanto_Name {
            get {
                return ResourceManager.GetString("Promotional_SaunaAvanto_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_SaunaAvanto_Text {
            get {
                return ResourceManager.GetString("Promotional_SaunaAvanto_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Stash_First_Text {
            get {
                return ResourceManager.GetString("Promotional_Stash_First_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Stash_Name {
            get {
                return ResourceManager.GetString("Promotional_Stash_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Stash_Second_Text {
            get {
                return ResourceManager.GetString("Promotional_Stash_Second_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Summon_First_Text {
            get {
                return ResourceManager.GetString("Promotional_Summon_First_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_Summon_Name {
            get {
                return ResourceManager.GetString("Promotional_Summon_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_Summon_Second_Text {
            get {
                return ResourceManager.GetString("Promotional_Summon_Second_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_WalledVillage_First_Text {
            get {
                return ResourceManager.GetString("Promotional_WalledVillage_First_Text", resourceCulture);
            }
        }
        
        internal static string Promotional_WalledVillage_Name {
            get {
                return ResourceManager.GetString("Promotional_WalledVillage_Name", resourceCulture);
            }
        }
        
        internal static string Promotional_WalledVillage_Second_Text {
            get {
                return ResourceManager.GetString("Promotional_WalledVillage_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Bank_Name {
            get {
                return ResourceManager.GetString("Prosperity_Bank_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Bank_Text {
            get {
                return ResourceManager.GetString("Prosperity_Bank_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Bishop_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Bishop_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Bishop_Name {
            get {
                return ResourceManager.GetString("Prosperity_Bishop_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Bishop_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Bishop_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_City_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_City_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_City_Name {
            get {
                return ResourceManager.GetString("Prosperity_City_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_City_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_City_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Colony_Name {
            get {
                return ResourceManager.GetString("Prosperity_Colony_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Contraband_Name {
            get {
                return ResourceManager.GetString("Prosperity_Contraband_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Contraband_Text {
            get {
                return ResourceManager.GetString("Prosperity_Contraband_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_CountingHouse_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_CountingHouse_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_CountingHouse_Name {
            get {
                return ResourceManager.GetString("Prosperity_CountingHouse_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_CountingHouse_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_CountingHouse_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Expand_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Expand_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Expand_Name {
            get {
                return ResourceManager.GetString("Prosperity_Expand_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Expand_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Expand_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Forge_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Forge_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Forge_Name {
            get {
                return ResourceManager.GetString("Prosperity_Forge_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Forge_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Forge_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Goons_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Goons_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Goons_Name {
            get {
                return ResourceManager.GetString("Prosperity_Goons_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Goons_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Goons_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_GrandMarket_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_GrandMarket_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_GrandMarket_Name {
            get {
                return ResourceManager.GetString("Prosperity_GrandMarket_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_GrandMarket_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_GrandMarket_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Hoard_Name {
            get {
                return ResourceManager.GetString("Prosperity_Hoard_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Hoard_Text {
            get {
                return ResourceManager.GetString("Prosperity_Hoard_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_KingsCourt_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_KingsCourt_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_KingsCourt_Name {
            get {
                return ResourceManager.GetString("Prosperity_KingsCourt_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_KingsCourt_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_KingsCourt_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Loan_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Loan_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Loan_Name {
            get {
                return ResourceManager.GetString("Prosperity_Loan_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Loan_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Loan_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Mint_Name {
            get {
                return ResourceManager.GetString("Prosperity_Mint_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Mint_Text {
            get {
                return ResourceManager.GetString("Prosperity_Mint_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Monument_Name {
            get {
                return ResourceManager.GetString("Prosperity_Monument_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Mountebank_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Mountebank_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Mountebank_Name {
            get {
                return ResourceManager.GetString("Prosperity_Mountebank_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Mountebank_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Mountebank_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Peddler_Name {
            get {
                return ResourceManager.GetString("Prosperity_Peddler_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Peddler_Text {
            get {
                return ResourceManager.GetString("Prosperity_Peddler_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Platinum_Name {
            get {
                return ResourceManager.GetString("Prosperity_Platinum_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Quarry_Name {
            get {
                return ResourceManager.GetString("Prosperity_Quarry_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Quarry_Text {
            get {
                return ResourceManager.GetString("Prosperity_Quarry_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Rabble_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Rabble_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Rabble_Name {
            get {
                return ResourceManager.GetString("Prosperity_Rabble_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Rabble_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Rabble_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_RoyalSeal_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_RoyalSeal_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_RoyalSeal_Name {
            get {
                return ResourceManager.GetString("Prosperity_RoyalSeal_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_RoyalSeal_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_RoyalSeal_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Talisman_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Talisman_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Talisman_Name {
            get {
                return ResourceManager.GetString("Prosperity_Talisman_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Talisman_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Talisman_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_TradeRoute_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_TradeRoute_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_TradeRoute_Name {
            get {
                return ResourceManager.GetString("Prosperity_TradeRoute_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_TradeRoute_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_TradeRoute_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Vault_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Vault_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Vault_Name {
            get {
                return ResourceManager.GetString("Prosperity_Vault_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Vault_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Vault_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Venture_Name {
            get {
                return ResourceManager.GetString("Prosperity_Venture_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Venture_Text {
            get {
                return ResourceManager.GetString("Prosperity_Venture_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Watchtower_First_Text {
            get {
                return ResourceManager.GetString("Prosperity_Watchtower_First_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_Watchtower_Name {
            get {
                return ResourceManager.GetString("Prosperity_Watchtower_Name", resourceCulture);
            }
        }
        
        internal static string Prosperity_Watchtower_Second_Text {
            get {
                return ResourceManager.GetString("Prosperity_Watchtower_Second_Text", resourceCulture);
            }
        }
        
        internal static string Prosperity_WorkersVillage_Name {
            get {
                return ResourceManager.GetString("Prosperity_WorkersVillage_Name", resourceCulture);
            }
        }
        
        internal static string PutIntoHand {
            get {
                return ResourceManager.GetString("PutIntoHand", resourceCulture);
            }
        }
        
        internal static string PutItBack {
            get {
                return ResourceManager.GetString("PutItBack", resourceCulture);
            }
        }
        
        internal static string PutOnDeck {
            get {
                return ResourceManager.GetString("PutOnDeck", resourceCulture);
            }
        }
        
        internal static string ReceiveSetAsideBoon {
            get {
                return ResourceManager.GetString("ReceiveSetAsideBoon", resourceCulture);
            }
        }
        
        internal static string Renaissance_Academy_Name {
            get {
                return ResourceManager.GetString("Renaissance_Academy_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Academy_Text {
            get {
                return ResourceManager.GetString("Renaissance_Academy_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_ActingTroupe_Name {
            get {
                return ResourceManager.GetString("Renaissance_ActingTroupe_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_ActingTroupe_Text {
            get {
                return ResourceManager.GetString("Renaissance_ActingTroupe_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Barracks_Name {
            get {
                return ResourceManager.GetString("Renaissance_Barracks_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Barracks_Text {
            get {
                return ResourceManager.GetString("Renaissance_Barracks_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_BorderGuard_Name {
            get {
                return ResourceManager.GetString("Renaissance_BorderGuard_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_BorderGuard_Text {
            get {
                return ResourceManager.GetString("Renaissance_BorderGuard_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Canal_Name {
            get {
                return ResourceManager.GetString("Renaissance_Canal_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Canal_Text {
            get {
                return ResourceManager.GetString("Renaissance_Canal_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_CargoShip_Name {
            get {
                return ResourceManager.GetString("Renaissance_CargoShip_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_CargoShip_Text {
            get {
                return ResourceManager.GetString("Renaissance_CargoShip_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Cathedral_Name {
            get {
                return ResourceManager.GetString("Renaissance_Cathedral_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Cathedral_Text {
            get {
                return ResourceManager.GetString("Renaissance_Cathedral_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Citadel_Name {
            get {
                return ResourceManager.GetString("Renaissance_Citadel_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Citadel_Text {
            get {
                return ResourceManager.GetString("Renaissance_Citadel_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_CityGate_Name {
            get {
                return ResourceManager.GetString("Renaissance_CityGate_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_CityGate_Text {
            get {
                return ResourceManager.GetString("Renaissance_CityGate_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_CropRotation_Name {
            get {
                return ResourceManager.GetString("Renaissance_CropRotation_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_CropRotation_Text {
            get {
                return ResourceManager.GetString("Renaissance_CropRotation_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Ducat_Name {
            get {
                return ResourceManager.GetString("Renaissance_Ducat_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Ducat_Text {
            get {
                return ResourceManager.GetString("Renaissance_Ducat_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Experiment_Name {
            get {
                return ResourceManager.GetString("Renaissance_Experiment_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Experiment_Text {
            get {
                return ResourceManager.GetString("Renaissance_Experiment_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Exploration_Name {
            get {
                return ResourceManager.GetString("Renaissance_Exploration_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Exploration_Text {
            get {
                return ResourceManager.GetString("Renaissance_Exploration_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Fair_Name {
            get {
                return ResourceManager.GetString("Renaissance_Fair_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Fair_Text {
            get {
                return ResourceManager.GetString("Renaissance_Fair_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Flag_Name {
            get {
                return ResourceManager.GetString("Renaissance_Flag_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Flag_Text {
            get {
                return ResourceManager.GetString("Renaissance_Flag_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_FlagBearer_Name {
            get {
                return ResourceManager.GetString("Renaissance_FlagBearer_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_FlagBearer_Text {
            get {
                return ResourceManager.GetString("Renaissance_FlagBearer_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_GuildHall_Name {
            get {
                return ResourceManager.GetString("Renaissance_GuildHall_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_GuildHall_Text {
            get {
                return ResourceManager.GetString("Renaissance_GuildHall_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Hideout_Name {
            get {
                return ResourceManager.GetString("Renaissance_Hideout_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Hideout_Text {
            get {
                return ResourceManager.GetString("Renaissance_Hideout_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Horn_Name {
            get {
                return ResourceManager.GetString("Renaissance_Horn_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Horn_Text {
            get {
                return ResourceManager.GetString("Renaissance_Horn_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Improve_Name {
            get {
                return ResourceManager.GetString("Renaissance_Improve_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Improve_Text {
            get {
                return ResourceManager.GetString("Renaissance_Improve_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Innovation_Name {
            get {
                return ResourceManager.GetString("Renaissance_Innovation_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Innovation_Text {
            get {
                return ResourceManager.GetString("Renaissance_Innovation_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Inventor_Name {
            get {
                return ResourceManager.GetString("Renaissance_Inventor_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Inventor_Text {
            get {
                return ResourceManager.GetString("Renaissance_Inventor_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Key_Name {
            get {
                return ResourceManager.GetString("Renaissance_Key_Name", resourceCulture);
            }
        }
        
        internal static string Renaissance_Key_Text {
            get {
                return ResourceManager.GetString("Renaissance_Key_Text", resourceCulture);
            }
        }
        
        internal static string Renaissance_Lackeys_Name {
            get {
                return ResourceManager.GetString("Renaissance_Lackeys_Name", resourceCulture);
            }
        }
    }
}
