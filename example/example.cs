#:project ../src/faznews_mewmix.csproj
// Does what BepInEx, Unity, Rain World and RWF do for the mod, and prints the staging after each event.
using RWF;

// OnEnable must run first; invoking a hook it has not assigned throws.
new faznews_mewmix.Plugin().OnEnable();
On.RainWorld.OnModsInit(self => { }, new RainWorld());
var menu = new FunkinMenu { SONG = { Name = args[0] } };
foreach (var arg in args.Skip(1))
{
    if (arg == "update") FunkinMenu.OnUpdate(menu);
    else if (arg == "player") FunkinMenu.OnPlayerHit(menu, new RWF.Swagshit.Note());
    else if (arg == "enemy") FunkinMenu.OnEnemyHit(menu, new RWF.Swagshit.Note());
    else FunkinMenu.OnBeatHit(menu, int.Parse(arg));
    Console.WriteLine($"{arg} {menu.boyfriend.spriteOffset.y} {menu.dad.spriteOffset.y} {menu.camBounceSpeed}");
}
