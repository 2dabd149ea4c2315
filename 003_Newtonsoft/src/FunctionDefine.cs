//FunctionsType
public enum FunctionsType : int
{
/// <summary>
/// Explicit codes for counter kinds. Codes 11, 14, 17, 20 and 21 have no name here, so casting one
/// of those integers gives an unnamed value.
/// </summary>
quickBattleTimes = 1,
challengeTimes = 2,
buyChallengeBossTimes = 3,
storeRefreshTimes = 4,
honorExchangeTimes = 5,
makeEquipRefresh = 6,
buyMakeEquipRefresh = 7,
buyCoinTimes = 8,
canBuyChallengeBossTimes = 9,
canBuyCoinTimes = 10,
arenaHasBuyTimes = 12,
arenaCanUseTimes = 13,
freeGoldSearchTimes = 15,
rouletteGoodTimes = 16,
advanceDungeonRemainTimes = 18,
advanceDungeonBuyTimes = 19,
playerArenaHasBuyTimes = 22,
heroArenaCanHasTimes = 23,
playerArenaCanRandTimes = 25,
/// <summary>
/// Declared after the member valued 25 but set explicitly to 24, so its place in the list does not
/// change its value.
/// </summary>
defFirstHasBuyTimes = 24,
}

//NullParamaterDelegate
public delegate void NullParamaterDelegate();

//OneParamaterDelegate
public delegate void OneParamaterDelegate<T>(T t);

//TwoParamaterDelegate
public delegate void TwoParamaterDelegate<T,H>(T t,H h);

//StringDelegate
public delegate void StringDelegate(string a);

//OneParamaterDelegateWithBoolReturn
public delegate bool OneParamaterDelegateWithBoolReturn<T>(T t);
