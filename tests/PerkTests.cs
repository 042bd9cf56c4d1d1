/*
 * Checks that perk objects and the property catalogue singleton agree. A perk built with a level
 * resolves to one tier and holds the catalogue's own info object for that tier, whose kind and
 * level match the perk. The second test covers the lookup from kind and level to tier, which gives
 * PROPERTY_TYPE_NONE for unknown levels or the NONE kind.
 */
using Xunit;

public class PerkTests
{
    [Fact]
    public void PerkAtALevelResolvesItsTierAndInfo()
    {
        // The three arrays are parallel, so index i must describe the same perk in each; for
        // example ReduceSpeedLose(7) pairs with REDUCE_SPEED_LOSE_Lv7 and level 7.
        PropertyBase[] perks = { new PropertyGetMoreCoin(1), new ExternGetSpeed(3), new ReduceSpeedLose(7), new MaxSpeedLevel(2) };
        PROPERTY_TYPE[] tiers = { PROPERTY_TYPE.PROPERTY_TYPE_GET_MORE_COIN_Lv1, PROPERTY_TYPE.PROPERTY_TYPE_EXTERN_GET_SPEED_Lv3, PROPERTY_TYPE.PROPERTY_TYPE_REDUCE_SPEED_LOSE_Lv7, PROPERTY_TYPE.PROPERTY_TYPE_MAX_SPEED_LEVEL_Lv2 };
        int[] levels = { 1, 3, 7, 2 };

        for (int i = 0; i < perks.Length; i++)
        {
            Assert.Equal(tiers[i], perks[i].m_propertyType);
            // Assert.Same requires the very instance the catalogue hands out, not an equal copy.
            Assert.Same(PropertyStaticData.GetSingleton().GetPropertyInfo(tiers[i]), perks[i].m_info);
            Assert.Equal(perks[i].m_propertyNormalType, perks[i].m_info.m_propertyNormalType);
            Assert.Equal(levels[i], perks[i].m_info.m_level);
        }
    }

    [Fact]
    public void EachKindMapsToItsOwnBlockAndOtherLevelsToNone()
    {
        PropertyStaticData data = PropertyStaticData.GetSingleton();

        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_ADD_HEALTH_Lv1, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_HEALTH, 1));
        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_ADD_STRENGTH_Lv7, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_STRENGTH, 7));
        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_ADD_PLAYER_SPEED_Lv4, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_PLAYER_SPEED, 4));
        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_ADD_SPEED_LIMIT_Lv2, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_SPEED_LIMIT, 2));
        // Level 0, level 8 and the NONE kind are all expected to resolve to PROPERTY_TYPE_NONE
        // rather than throw.
        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_NONE, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_HEALTH, 0));
        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_NONE, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_GET_MORE_COIN, 8));
        Assert.Equal(PROPERTY_TYPE.PROPERTY_TYPE_NONE, data.GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_NONE, 1));
        // A perk built with level 9 gets null info, so code reading m_info must allow for null.
        Assert.Null(new MaxSpeedLevel(9).m_info);
    }
}
