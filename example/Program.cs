/*
 * Starts the plugin through its non-public Awake, adds one food per argument's seconds left, then
 * prints HUD alphas at game times 1 and 2 and each food's CanEatAgain result.
 */
#:project ../src
#:property PublishAot=false
using System.Reflection;
using LetMeEat;

typeof(CanEatAgain_Patch).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new CanEatAgain_Patch(), null);
Player player = new Player();
foreach (string seconds in args)
{
    // float.Parse throws on non-numeric arguments.
    player.m_foods.Add(new Player.Food { m_time = float.Parse(seconds) });
}
Hud hud = new Hud();
foreach (float time in new[] { 1f, 2f })
{
    UnityEngine.Time.time = time;
    hud.UpdateFood(player);
    Console.WriteLine($"time {time}: alphas {string.Join(" ", hud.m_foodAlphas)}");
}
foreach (Player.Food food in player.m_foods)
{
    Console.WriteLine($"{food.m_time}s left: CanEatAgain {food.CanEatAgain()}");
}
