/*
 * Declares the store catalog for a bread-and-skin shop through the Soomla store's IStoreAssets
 * contract. A string product ID is kept for every good, and one shared static LifetimeVG object is
 * built per good, each sold through a PurchaseWithMarket at 0.99. The store layer reads the
 * catalog by calling GetVersion, GetCurrencies, GetGoods, GetCurrencyPacks and GetCategories. Only
 * GetGoods returns entries, 53 of them, so the whole shop is market-bought lifetime items with no
 * virtual currency, no currency packs and no categories.
 */
using Soomla.Store;

namespace Soomla {
	/// <summary>
	/// Holds no instance state. Every instance hands out the same static item objects, so creating
	/// several of these classes still yields one catalog.
	/// </summary>
	public class Microtransactions_Bread : IStoreAssets {

		/// <summary>
		/// These constants let other code name a product without retyping the string. The item
		/// definitions below repeat the same text as literals rather than using these constants.
		/// Changing an ID therefore means editing both the constant and the matching item line, or
		/// lookups by constant will miss the item.
		/// </summary>
		public const string breadToastyProductID = "bread_toasty"; 
		public const string breadUncrustyProductID = "bread_uncrusty"; 
		public const string breadWheatyProductID = "bread_wheaty"; 
		public const string breadCornyProductID = "bread_corny"; 
		public const string breadFruityProductID = "bread_fruity"; 
		public const string breadJellyProductID = "bread_jelly"; 
		public const string breadMoldyProductID = "bread_moldy"; 
		public const string breadBiteyProductID = "bread_bitey"; 
		public const string breadBurnyProductID = "bread_burny"; 
		public const string breadButteryProductID = "bread_buttery"; 
		public const string breadSoggyProductID = "bread_soggy"; 
		public const string breadNuttyProductID = "bread_nutty"; 
		public const string breadCinnyProductID = "bread_cinny"; 
		public const string breadRayProductID = "bread_ray"; 
		/// <summary>
		/// The skin IDs follow the same pattern as the bread IDs: a "skin_" prefix plus the
		/// lowercased name with spaces removed. For example, "Bunny Ears" becomes "skin_bunnyears"
		/// and "Royal Soldier" becomes "skin_royalsoldier".
		/// </summary>
		public const string skinQueenProductID = "skin_queen"; 
		public const string skinKingProductID = "skin_king"; 
		public const string skinKnightProductID = "skin_knight"; 
		public const string skinWizardProductID = "skin_wizard"; 
		public const string skinAthleteProductID = "skin_athlete"; 
		public const string skinPunkProductID = "skin_punk"; 
		public const string skinBabyProductID = "skin_baby"; 
		public const string skinBunnyEarsProductID = "skin_bunnyears"; 
		public const string skinCatProductID = "skin_cat"; 
		public const string skinFuzzyBirdProductID = "skin_fuzzybird"; 
		public const string skinPenguinProductID = "skin_penguin"; 
		public const string skinNinjaProductID = "skin_ninja"; 
		public const string skinThiefProductID = "skin_thief"; 
		public const string skinClownProductID = "skin_clown"; 
		public const string skinRobotProductID = "skin_robot"; 
		public const string skinRoyalSoldierProductID = "skin_royalsoldier"; 
		public const string skinScotsmanProductID = "skin_scotsman"; 
		public const string skinVikingProductID = "skin_viking"; 
		public const string skinGhostProductID = "skin_ghost"; 
		public const string skinAngelProductID = "skin_angel"; 
		public const string skinGrandmaProductID = "skin_grandma"; 
		public const string skinCoolKidProductID = "skin_coolkid"; 
		public const string skinNerdProductID = "skin_nerd"; 
		public const string skinDinoProductID = "skin_dino"; 
		public const string skinAstronautProductID = "skin_astronaut"; 
		public const string skinSuperHeroProductID = "skin_superhero"; 
		public const string skinUnicornProductID = "skin_unicorn"; 
		public const string skinZombieProductID = "skin_zombie"; 
		public const string skinHulaDancerProductID = "skin_huladancer"; 
		public const string skinTikiMaskProductID = "skin_tikimask"; 
		public const string skinSombreroProductID = "skin_sombrero"; 
		public const string skinPirateProductID = "skin_pirate"; 
		public const string skinSnorkelerProductID = "skin_snorkeler"; 
		public const string skinSharkProductID = "skin_shark"; 
		public const string skinOctopusProductID = "skin_octopus"; 
		public const string skinChefProductID = "skin_chef"; 
		public const string skinPizzaGuyProductID = "skin_pizzaguy"; 
		public const string skinPokerVisorProductID = "skin_pokervisor"; 
		public const string skinBumProductID = "skin_bum"; 
		
		/** virtual goods **/

		public static VirtualGood BreadToastyItem = new LifetimeVG("Toasty", "Toasted Bread.", "bread_toasty", new PurchaseWithMarket("bread_toasty",0.99));
		/// <summary>
		/// Each good is built from four arguments: display name, description, item ID, and a market
		/// purchase whose product ID equals the item ID. Because these are static initializers,
		/// they run once, when the class is first used. Every call to GetGoods then returns these
		/// same objects rather than fresh copies.
		/// </summary>
		public static VirtualGood BreadUncrustyItem = new LifetimeVG("Uncrusty", "Bread with no Crust.", "bread_uncrusty", new PurchaseWithMarket("bread_uncrusty",0.99));
		public static VirtualGood BreadWheatyItem = new LifetimeVG("Wheaty", "Wheat Bread.", "bread_wheaty", new PurchaseWithMarket("bread_wheaty",0.99));
		public static VirtualGood BreadCornyItem = new LifetimeVG("Corny", "Corn Bread.", "bread_corny", new PurchaseWithMarket("bread_corny",0.99));
		public static VirtualGood BreadFruityItem = new LifetimeVG("Fruity", "Fruit Bread.", "bread_fruity", new PurchaseWithMarket("bread_fruity",0.99));
		public static VirtualGood BreadJellyItem = new LifetimeVG("Jelly", "Bread with Jelly.", "bread_jelly", new PurchaseWithMarket("bread_jelly",0.99));
		public static VirtualGood BreadMoldyItem = new LifetimeVG("Moldy", "Expired Bread.", "bread_moldy", new PurchaseWithMarket("bread_moldy",0.99));
		public static VirtualGood BreadBiteyItem = new LifetimeVG("Bitey", "Eaten Bread.", "bread_bitey", new PurchaseWithMarket("bread_bitey",0.99));
		public static VirtualGood BreadBurnyItem = new LifetimeVG("Burny", "Burnt Bread.", "bread_burny", new PurchaseWithMarket("bread_burny",0.99));
		public static VirtualGood BreadButteryItem = new LifetimeVG("Buttery", "Buttered Bread.", "bread_buttery", new PurchaseWithMarket("bread_buttery",0.99));
		public static VirtualGood BreadSoggyItem = new LifetimeVG("Soggy", "Wet Bread.", "bread_soggy", new PurchaseWithMarket("bread_soggy",0.99));
		public static VirtualGood BreadNuttyItem = new LifetimeVG("Nutty", "Bread with Peanut butter.", "bread_nutty", new PurchaseWithMarket("bread_nutty",0.99));
		public static VirtualGood BreadCinnyItem = new LifetimeVG("Cinny", "Cinnamon Bread.", "bread_cinny", new PurchaseWithMarket("bread_cinny",0.99));
		public static VirtualGood BreadRayItem = new LifetimeVG("Ray", "Rainbow Bread.", "bread_ray", new PurchaseWithMarket("bread_ray",0.99));
		/// <summary>
		/// The skins reuse the bread pattern exactly. The price is fixed at 0.99, and the
		/// description is the display name followed by " Skin." For example, "Fuzzy Bird" gets the
		/// description "Fuzzy Bird Skin."
		/// </summary>
		public static VirtualGood SkinQueenItem = new LifetimeVG("Queen", "Queen Skin.", "skin_queen", new PurchaseWithMarket("skin_queen",0.99));
		public static VirtualGood SkinKingItem = new LifetimeVG("King", "King Skin.", "skin_king", new PurchaseWithMarket("skin_king",0.99));
		public static VirtualGood SkinKnightItem = new LifetimeVG("Knight", "Knight Skin.", "skin_knight", new PurchaseWithMarket("skin_knight",0.99));
		public static VirtualGood SkinWizardItem = new LifetimeVG("Wizard", "Wizard Skin.", "skin_wizard", new PurchaseWithMarket("skin_wizard",0.99));
		public static VirtualGood SkinAthleteItem = new LifetimeVG("Athlete", "Athlete Skin.", "skin_athlete", new PurchaseWithMarket("skin_athlete",0.99));
		public static VirtualGood SkinPunkItem = new LifetimeVG("Punk", "Punk Skin.", "skin_punk", new PurchaseWithMarket("skin_punk",0.99));
		public static VirtualGood SkinBabyItem = new LifetimeVG("Baby", "Baby Skin.", "skin_baby", new PurchaseWithMarket("skin_baby",0.99));
		public static VirtualGood SkinBunnyEarsItem = new LifetimeVG("Bunny Ears", "Bunny Ears Skin.", "skin_bunnyears", new PurchaseWithMarket("skin_bunnyears",0.99));
		public static VirtualGood SkinCatItem = new LifetimeVG("Cat", "Cat Skin.", "skin_cat", new PurchaseWithMarket("skin_cat",0.99));
		public static VirtualGood SkinFuzzyBirdItem = new LifetimeVG("Fuzzy Bird", "Fuzzy Bird Skin.", "skin_fuzzybird", new PurchaseWithMarket("skin_fuzzybird",0.99));
		public static VirtualGood SkinPenguinItem = new LifetimeVG("Penguin", "Penguin Skin.", "skin_penguin", new PurchaseWithMarket("skin_penguin",0.99));
		public static VirtualGood SkinNinjaItem = new LifetimeVG("Ninja", "Ninja Skin.", "skin_ninja", new PurchaseWithMarket("skin_ninja",0.99));
		public static VirtualGood SkinThiefItem = new LifetimeVG("Thief", "Thief Skin.", "skin_thief", new PurchaseWithMarket("skin_thief",0.99));
		public static VirtualGood SkinClownItem = new LifetimeVG("Clown", "Clown Skin.", "skin_clown", new PurchaseWithMarket("skin_clown",0.99));
		public static VirtualGood SkinRobotItem = new LifetimeVG("Robot", "Robot Skin.", "skin_robot", new PurchaseWithMarket("skin_robot",0.99));
		public static VirtualGood SkinRoyalSoldierItem = new LifetimeVG("Royal Soldier", "Royal Soldier Skin.", "skin_royalsoldier", new PurchaseWithMarket("skin_royalsoldier",0.99));
		public static VirtualGood SkinScotsmanItem = new LifetimeVG("Scotsman", "Scotsman Skin.", "skin_scotsman", new PurchaseWithMarket("skin_scotsman",0.99));
		public static VirtualGood SkinVikingItem = new LifetimeVG("Viking", "Viking Skin.", "skin_viking", new PurchaseWithMarket("skin_viking",0.99));
		public static VirtualGood SkinGhostItem = new LifetimeVG("Ghost", "Ghost Skin.", "skin_ghost", new PurchaseWithMarket("skin_ghost",0.99));
		public static VirtualGood SkinAngelItem = new LifetimeVG("Angel", "Angel Skin.", "skin_angel", new PurchaseWithMarket("skin_angel",0.99));
		public static VirtualGood SkinGrandmaItem = new LifetimeVG("Grandma", "Grandma Skin.", "skin_grandma", new PurchaseWithMarket("skin_grandma",0.99));
		public static VirtualGood SkinCoolKidItem = new LifetimeVG("Cool Kid", "Cool Kid Skin.", "skin_coolkid", new PurchaseWithMarket("skin_coolkid",0.99));
		public static VirtualGood SkinNerdItem = new LifetimeVG("Nerd", "Nerd Skin.", "skin_nerd", new PurchaseWithMarket("skin_nerd",0.99));
		public static VirtualGood SkinDinoItem = new LifetimeVG("Dino", "Dino Skin.", "skin_dino", new PurchaseWithMarket("skin_dino",0.99));
		public static VirtualGood SkinAstronautItem = new LifetimeVG("Astronaut", "Astronaut Skin.", "skin_astronaut", new PurchaseWithMarket("skin_astronaut",0.99));
		public static VirtualGood SkinSuperHeroItem = new LifetimeVG("Super Hero", "Super Hero Skin.", "skin_superhero", new PurchaseWithMarket("skin_superhero",0.99));
		public static VirtualGood SkinUnicornItem = new LifetimeVG("Unicorn", "Unicorn Skin.", "skin_unicorn", new PurchaseWithMarket("skin_unicorn",0.99));
		public static VirtualGood SkinZombieItem = new LifetimeVG("Zombie", "Zombie Skin.", "skin_zombie", new PurchaseWithMarket("skin_zombie",0.99));
		public static VirtualGood SkinHulaDancerItem = new LifetimeVG("Hula Dancer", "Hula Dancer Skin.", "skin_huladancer", new PurchaseWithMarket("skin_huladancer",0.99));
		public static VirtualGood SkinTikiMaskItem = new LifetimeVG("Tiki Mask", "Tiki Mask Skin.", "skin_tikimask", new PurchaseWithMarket("skin_tikimask",0.99));
		public static VirtualGood SkinSombreroItem = new LifetimeVG("Sombrero", "Sombrero Skin.", "skin_sombrero", new PurchaseWithMarket("skin_sombrero",0.99));
		public static VirtualGood SkinPirateItem = new LifetimeVG("Pirate", "Pirate Skin.", "skin_pirate", new PurchaseWithMarket("skin_pirate",0.99));
		public static VirtualGood SkinSnorkelerItem = new LifetimeVG("Snorkeler", "Snorkeler Skin.", "skin_snorkeler", new PurchaseWithMarket("skin_snorkeler",0.99));
		public static VirtualGood SkinSharkItem = new LifetimeVG("Shark", "Shark Skin.", "skin_shark", new PurchaseWithMarket("skin_shark",0.99));
		public static VirtualGood SkinOctopusItem = new LifetimeVG("Octopus", "Octopus Skin.", "skin_octopus", new PurchaseWithMarket("skin_octopus",0.99));
		public static VirtualGood SkinChefItem = new LifetimeVG("Chef", "Chef Skin.", "skin_chef", new PurchaseWithMarket("skin_chef",0.99));
		public static VirtualGood SkinPizzaGuyItem = new LifetimeVG("Pizza Guy", "Pizza Guy Skin.", "skin_pizzaguy", new PurchaseWithMarket("skin_pizzaguy",0.99));
		public static VirtualGood SkinPokerVisorItem = new LifetimeVG("Poker Visor", "Poker Visor Skin.", "skin_pokervisor", new PurchaseWithMarket("skin_pokervisor",0.99));
		public static VirtualGood SkinBumItem = new LifetimeVG("Bum", "Bum Skin.", "skin_bum", new PurchaseWithMarket("skin_bum",0.99));
		
		/// <summary>
		/// Returns the constant 53. That is also the number of goods listed in GetGoods and the
		/// number of product ID constants, but the method does not compute it from either. Adding
		/// or removing a good leaves this number unchanged unless it is edited by hand.
		/// </summary>
		public int GetVersion() {
			return 53;
		}
		/** IStoreAssets implementation **/

		public VirtualCurrency[] GetCurrencies() {
			// An empty array rather than null means a caller can loop over the result without a
			// null check. The same holds for the currency packs and categories below.
			return new VirtualCurrency[]{};
		}

		/// <summary>
		/// Builds a new array on every call but fills it with the shared static items. A caller
		/// that reorders or clears the array does not affect later calls, but a change made to an
		/// item object is seen by every caller.
		/// </summary>
		public VirtualGood[] GetGoods() {
			// The order is all 14 breads followed by all 39 skins, matching the field
			// declarations. A good that is declared above but left out of this list is never
			// handed to the store, even though its field and product ID still exist.
			return new VirtualGood[]{BreadToastyItem, BreadUncrustyItem, BreadWheatyItem, BreadCornyItem, BreadFruityItem, BreadJellyItem, BreadMoldyItem, BreadBiteyItem, BreadBurnyItem, BreadButteryItem, BreadSoggyItem, BreadNuttyItem, BreadCinnyItem, BreadRayItem, SkinQueenItem, SkinKingItem, SkinKnightItem, SkinWizardItem, SkinAthleteItem, SkinPunkItem, SkinBabyItem, SkinBunnyEarsItem, SkinCatItem, SkinFuzzyBirdItem, SkinPenguinItem, SkinNinjaItem, SkinThiefItem, SkinClownItem, SkinRobotItem, SkinRoyalSoldierItem, SkinScotsmanItem, SkinVikingItem, SkinGhostItem, SkinAngelItem, SkinGrandmaItem, SkinCoolKidItem, SkinNerdItem, SkinDinoItem, SkinAstronautItem, SkinSuperHeroItem, SkinUnicornItem, SkinZombieItem, SkinHulaDancerItem, SkinTikiMaskItem, SkinSombreroItem, SkinPirateItem, SkinSnorkelerItem, SkinSharkItem, SkinOctopusItem, SkinChefItem, SkinPizzaGuyItem, SkinPokerVisorItem, SkinBumItem};
		}

		public VirtualCurrencyPack[] GetCurrencyPacks() {
			// No currency packs exist because there is no virtual currency to fill. Every good is
			// bought directly with real money through its market purchase.
			return new VirtualCurrencyPack[]{};
		}

		public VirtualCategory[] GetCategories() {
			// With no categories returned, no good is grouped. Any split between breads and skins
			// exists only in the "bread_" and "skin_" ID prefixes and the field names.
			return new VirtualCategory[]{};
		}
	}
}
