// Tests of both jobs, with the plugin started as its host starts it.
using System.Reflection;
using LetMeEat;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Runs Awake once before any fact, so every test sees the started plugin.
    /// </summary>
    static PluginTests()
    {
        typeof(CanEatAgain_Patch).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new CanEatAgain_Patch(), null);
    }

    [Fact]
    public void FoodWithPlentyOfTimeLeftCanBeEatenAgain()
    {
        // Unpatched, CanEatAgain gives false here, as 1800 is not under 60.
        Assert.True(new Player.Food { m_time = 1800f }.CanEatAgain());
    }

    [Fact]
    public void FoodIconStaysSteady()
    {
        Player player = new Player();
        player.m_foods.Add(new Player.Food { m_time = 30f });
        Hud hud = new Hud();
        // Unpatched, 30 seconds makes the alpha pulse: about 0.23 at time 1 and 0.96 at time 2.
        UnityEngine.Time.time = 1f;
        hud.UpdateFood(player);
        float before = hud.m_foodAlphas[0];
        UnityEngine.Time.time = 2f;
        hud.UpdateFood(player);
        Assert.Equal(before, hud.m_foodAlphas[0]);
    }
}
