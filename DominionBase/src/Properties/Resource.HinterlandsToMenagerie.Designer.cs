namespace DominionBase.Properties
{
    internal partial class Resource
    {
        
        internal static string Hinterlands_Embassy_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Embassy_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Farmland_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Farmland_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Farmland_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Farmland_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Farmland_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Farmland_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_FoolsGold_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_FoolsGold_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_FoolsGold_Name {
            get {
                return ResourceManager.GetString("Hinterlands_FoolsGold_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_FoolsGold_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_FoolsGold_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Haggler_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Haggler_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Haggler_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Haggler_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Haggler_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Haggler_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Highway_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Highway_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Highway_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Highway_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_IllGottenGains_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_IllGottenGains_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_IllGottenGains_Name {
            get {
                return ResourceManager.GetString("Hinterlands_IllGottenGains_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_IllGottenGains_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_IllGottenGains_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Inn_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Inn_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Inn_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Inn_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Inn_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Inn_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_JackOfAllTrades_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_JackOfAllTrades_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_JackOfAllTrades_Name {
            get {
                return ResourceManager.GetString("Hinterlands_JackOfAllTrades_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_JackOfAllTrades_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_JackOfAllTrades_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Mandarin_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Mandarin_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Mandarin_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Mandarin_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Mandarin_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Mandarin_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Margrave_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Margrave_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Margrave_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Margrave_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_NobleBrigand_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_NobleBrigand_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_NobleBrigand_Name {
            get {
                return ResourceManager.GetString("Hinterlands_NobleBrigand_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_NobleBrigand_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_NobleBrigand_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_NomadCamp_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_NomadCamp_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_NomadCamp_Name {
            get {
                return ResourceManager.GetString("Hinterlands_NomadCamp_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_NomadCamp_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_NomadCamp_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Oasis_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Oasis_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Oasis_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Oasis_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Oracle_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Oracle_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Oracle_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Oracle_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Oracle_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Oracle_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Scheme_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Scheme_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Scheme_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Scheme_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Scheme_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Scheme_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_SilkRoad_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_SilkRoad_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_SilkRoad_Name {
            get {
                return ResourceManager.GetString("Hinterlands_SilkRoad_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_SilkRoad_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_SilkRoad_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_SpiceMerchant_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_SpiceMerchant_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_SpiceMerchant_Name {
            get {
                return ResourceManager.GetString("Hinterlands_SpiceMerchant_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_SpiceMerchant_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_SpiceMerchant_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Stables_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Stables_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Stables_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Stables_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Stables_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Stables_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Trader_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Trader_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Trader_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Trader_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Trader_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Trader_Second_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Tunnel_First_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Tunnel_First_Text", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Tunnel_Name {
            get {
                return ResourceManager.GetString("Hinterlands_Tunnel_Name", resourceCulture);
            }
        }
        
        internal static string Hinterlands_Tunnel_Second_Text {
            get {
                return ResourceManager.GetString("Hinterlands_Tunnel_Second_Text", resourceCulture);
            }
        }
        
        internal static string IncorrectNumberFound {
            get {
                return ResourceManager.GetString("IncorrectNumberFound", resourceCulture);
            }
        }
        
        internal static string Intrigue_Baron_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Baron_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Baron_Name {
            get {
                return ResourceManager.GetString("Intrigue_Baron_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Baron_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Baron_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Bridge_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Bridge_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Bridge_Name {
            get {
                return ResourceManager.GetString("Intrigue_Bridge_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Bridge_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Bridge_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Conspirator_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Conspirator_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Conspirator_Name {
            get {
                return ResourceManager.GetString("Intrigue_Conspirator_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Conspirator_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Conspirator_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Coppersmith_Name {
            get {
                return ResourceManager.GetString("Intrigue_Coppersmith_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Coppersmith_Text {
            get {
                return ResourceManager.GetString("Intrigue_Coppersmith_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Courtier_Name {
            get {
                return ResourceManager.GetString("Intrigue_Courtier_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Courtier_Text {
            get {
                return ResourceManager.GetString("Intrigue_Courtier_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Courtyard_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Courtyard_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Courtyard_Name {
            get {
                return ResourceManager.GetString("Intrigue_Courtyard_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Courtyard_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Courtyard_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Diplomat_Name {
            get {
                return ResourceManager.GetString("Intrigue_Diplomat_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Diplomat_Text {
            get {
                return ResourceManager.GetString("Intrigue_Diplomat_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Duke_Name {
            get {
                return ResourceManager.GetString("Intrigue_Duke_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Duke_Text {
            get {
                return ResourceManager.GetString("Intrigue_Duke_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_GreatHall_Name {
            get {
                return ResourceManager.GetString("Intrigue_GreatHall_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Harem_Name {
            get {
                return ResourceManager.GetString("Intrigue_Harem_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Ironworks_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Ironworks_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Ironworks_Name {
            get {
                return ResourceManager.GetString("Intrigue_Ironworks_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Ironworks_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Ironworks_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Lurker_Name {
            get {
                return ResourceManager.GetString("Intrigue_Lurker_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Lurker_Text {
            get {
                return ResourceManager.GetString("Intrigue_Lurker_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Masquerade_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Masquerade_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Masquerade_Name {
            get {
                return ResourceManager.GetString("Intrigue_Masquerade_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Masquerade_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Masquerade_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Mill_Name {
            get {
                return ResourceManager.GetString("Intrigue_Mill_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Mill_Text {
            get {
                return ResourceManager.GetString("Intrigue_Mill_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_MiningVillage_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_MiningVillage_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_MiningVillage_Name {
            get {
                return ResourceManager.GetString("Intrigue_MiningVillage_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_MiningVillage_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_MiningVillage_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Minion_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Minion_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Minion_Name {
            get {
                return ResourceManager.GetString("Intrigue_Minion_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Minion_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Minion_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Nobles_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Nobles_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Nobles_Name {
            get {
                return ResourceManager.GetString("Intrigue_Nobles_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Nobles_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Nobles_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Patrol_Name {
            get {
                return ResourceManager.GetString("Intrigue_Patrol_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Patrol_Text {
            get {
                return ResourceManager.GetString("Intrigue_Patrol_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Pawn_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Pawn_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Pawn_Name {
            get {
                return ResourceManager.GetString("Intrigue_Pawn_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Pawn_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Pawn_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Replace_Name {
            get {
                return ResourceManager.GetString("Intrigue_Replace_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Replace_Text {
            get {
                return ResourceManager.GetString("Intrigue_Replace_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Saboteur_Name {
            get {
                return ResourceManager.GetString("Intrigue_Saboteur_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Saboteur_Text {
            get {
                return ResourceManager.GetString("Intrigue_Saboteur_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Scout_Name {
            get {
                return ResourceManager.GetString("Intrigue_Scout_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Scout_Text {
            get {
                return ResourceManager.GetString("Intrigue_Scout_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_SecretChamber_Name {
            get {
                return ResourceManager.GetString("Intrigue_SecretChamber_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_SecretChamber_Text {
            get {
                return ResourceManager.GetString("Intrigue_SecretChamber_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_SecretPassage_Name {
            get {
                return ResourceManager.GetString("Intrigue_SecretPassage_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_SecretPassage_Text {
            get {
                return ResourceManager.GetString("Intrigue_SecretPassage_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_ShantyTown_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_ShantyTown_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_ShantyTown_Name {
            get {
                return ResourceManager.GetString("Intrigue_ShantyTown_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_ShantyTown_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_ShantyTown_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Steward_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Steward_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Steward_Name {
            get {
                return ResourceManager.GetString("Intrigue_Steward_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Steward_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Steward_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Swindler_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Swindler_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Swindler_Name {
            get {
                return ResourceManager.GetString("Intrigue_Swindler_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Swindler_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Swindler_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Torturer_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_Torturer_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Torturer_Name {
            get {
                return ResourceManager.GetString("Intrigue_Torturer_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Torturer_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_Torturer_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_TradingPost_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_TradingPost_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_TradingPost_Name {
            get {
                return ResourceManager.GetString("Intrigue_TradingPost_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_TradingPost_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_TradingPost_Second_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Tribute_Name {
            get {
                return ResourceManager.GetString("Intrigue_Tribute_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Tribute_Text {
            get {
                return ResourceManager.GetString("Intrigue_Tribute_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_Upgrade_Name {
            get {
                return ResourceManager.GetString("Intrigue_Upgrade_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_Upgrade_Text {
            get {
                return ResourceManager.GetString("Intrigue_Upgrade_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_WishingWell_First_Text {
            get {
                return ResourceManager.GetString("Intrigue_WishingWell_First_Text", resourceCulture);
            }
        }
        
        internal static string Intrigue_WishingWell_Name {
            get {
                return ResourceManager.GetString("Intrigue_WishingWell_Name", resourceCulture);
            }
        }
        
        internal static string Intrigue_WishingWell_Second_Text {
            get {
                return ResourceManager.GetString("Intrigue_WishingWell_Second_Text", resourceCulture);
            }
        }
        
        internal static string MayPlayCard {
            get {
                return ResourceManager.GetString("MayPlayCard", resourceCulture);
            }
        }
        
        internal static string MayTrashCopper {
            get {
                return ResourceManager.GetString("MayTrashCopper", resourceCulture);
            }
        }
        
        internal static string Menagerie_Alliance_Name {
            get {
                return ResourceManager.GetString("Menagerie_Alliance_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Alliance_Text {
            get {
                return ResourceManager.GetString("Menagerie_Alliance_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_AnimalFair_Name {
            get {
                return ResourceManager.GetString("Menagerie_AnimalFair_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_AnimalFair_Text {
            get {
                return ResourceManager.GetString("Menagerie_AnimalFair_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Banish_Name {
            get {
                return ResourceManager.GetString("Menagerie_Banish_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Banish_Text {
            get {
                return ResourceManager.GetString("Menagerie_Banish_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Bargain_Name {
            get {
                return ResourceManager.GetString("Menagerie_Bargain_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Bargain_Text {
            get {
                return ResourceManager.GetString("Menagerie_Bargain_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Barge_Name {
            get {
                return ResourceManager.GetString("Menagerie_Barge_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Barge_Text {
            get {
                return ResourceManager.GetString("Menagerie_Barge_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_BlackCat_Name {
            get {
                return ResourceManager.GetString("Menagerie_BlackCat_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_BlackCat_Text {
            get {
                return ResourceManager.GetString("Menagerie_BlackCat_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_BountyHunter_Name {
            get {
                return ResourceManager.GetString("Menagerie_BountyHunter_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_BountyHunter_Text {
            get {
                return ResourceManager.GetString("Menagerie_BountyHunter_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_CamelTrain_Name {
            get {
                return ResourceManager.GetString("Menagerie_CamelTrain_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_CamelTrain_Text {
            get {
                return ResourceManager.GetString("Menagerie_CamelTrain_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Cardinal_Name {
            get {
                return ResourceManager.GetString("Menagerie_Cardinal_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Cardinal_Text {
            get {
                return ResourceManager.GetString("Menagerie_Cardinal_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Cavalry_Name {
            get {
                return ResourceManager.GetString("Menagerie_Cavalry_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Cavalry_Text {
            get {
                return ResourceManager.GetString("Menagerie_Cavalry_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Commerce_Name {
            get {
                return ResourceManager.GetString("Menagerie_Commerce_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Commerce_Text {
            get {
                return ResourceManager.GetString("Menagerie_Commerce_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Coven_Name {
            get {
                return ResourceManager.GetString("Menagerie_Coven_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Coven_Text {
            get {
                return ResourceManager.GetString("Menagerie_Coven_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Delay_Name {
            get {
                return ResourceManager.GetString("Menagerie_Delay_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Delay_Text {
            get {
                return ResourceManager.GetString("Menagerie_Delay_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Demand_Name {
            get {
                return ResourceManager.GetString("Menagerie_Demand_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Demand_Text {
            get {
                return ResourceManager.GetString("Menagerie_Demand_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Desperation_Name {
            get {
                return ResourceManager.GetString("Menagerie_Desperation_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Desperation_Text {
            get {
                return ResourceManager.GetString("Menagerie_Desperation_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Destrier_Name {
            get {
                return ResourceManager.GetString("Menagerie_Destrier_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Destrier_Text {
            get {
                return ResourceManager.GetString("Menagerie_Destrier_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Displace_Name {
            get {
                return ResourceManager.GetString("Menagerie_Displace_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Displace_Text {
            get {
                return ResourceManager.GetString("Menagerie_Displace_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Enclave_Name {
            get {
                return ResourceManager.GetString("Menagerie_Enclave_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Enclave_Text {
            get {
                return ResourceManager.GetString("Menagerie_Enclave_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Enhance_Name {
            get {
                return ResourceManager.GetString("Menagerie_Enhance_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Enhance_Text {
            get {
                return ResourceManager.GetString("Menagerie_Enhance_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Falconer_Name {
            get {
                return ResourceManager.GetString("Menagerie_Falconer_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Falconer_Text {
            get {
                return ResourceManager.GetString("Menagerie_Falconer_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Fisherman_Name {
            get {
                return ResourceManager.GetString("Menagerie_Fisherman_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Fisherman_Text {
            get {
                return ResourceManager.GetString("Menagerie_Fisherman_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Gamble_Name {
            get {
                return ResourceManager.GetString("Menagerie_Gamble_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Gamble_Text {
            get {
                return ResourceManager.GetString("Menagerie_Gamble_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Gatekeeper_Name {
            get {
                return ResourceManager.GetString("Menagerie_Gatekeeper_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Gatekeeper_Text {
            get {
                return ResourceManager.GetString("Menagerie_Gatekeeper_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Goatherd_Name {
            get {
                return ResourceManager.GetString("Menagerie_Goatherd_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Goatherd_Text {
            get {
                return ResourceManager.GetString("Menagerie_Goatherd_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Groom_Name {
            get {
                return ResourceManager.GetString("Menagerie_Groom_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Groom_Text {
            get {
                return ResourceManager.GetString("Menagerie_Groom_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Horse_Name {
            get {
                return ResourceManager.GetString("Menagerie_Horse_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Horse_Text {
            get {
                return ResourceManager.GetString("Menagerie_Horse_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Hostelry_Name {
            get {
                return ResourceManager.GetString("Menagerie_Hostelry_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_Hostelry_Text {
            get {
                return ResourceManager.GetString("Menagerie_Hostelry_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_HuntingLodge_Name {
            get {
                return ResourceManager.GetString("Menagerie_HuntingLodge_Name", resourceCulture);
            }
        }
        
        internal static string Menagerie_HuntingLodge_Text {
            get {
                return ResourceManager.GetString("Menagerie_HuntingLodge_Text", resourceCulture);
            }
        }
        
        internal static string Menagerie_Invest_Name {
            get {
                return ResourceManager.GetString("Menagerie_Invest_Name", resourceCulture);
            }
        }
    }
}
