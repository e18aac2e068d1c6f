/*
 * Only for the song named "Faznews (MEWMIX)", nudges the two character sprites vertically on note
 * hits and beats, and each update eases them back toward zero offset.
 */
using BepInEx;
using RWF;
using UnityEngine;
using On.RWCustom;

namespace faznews_mewmix
{
    [BepInPlugin(MOD_ID, "RWF: Faznews (MEWMIX)", "1.0.0")]
    class Plugin : BaseUnityPlugin
    {
        private const string MOD_ID = "modmaker.rwf.faznewmewmix";

        public void OnEnable()
        {
            On.RainWorld.OnModsInit += Extras.WrapInit(LoadResources);

            // These events fire for every song, so each handler checks the song name itself.
            FunkinMenu.OnBeatHit += FunkinMenu_OnBeatHit;
            FunkinMenu.OnUpdate += FunkinMenu_OnUpdate;
            FunkinMenu.OnPlayerHit += FunkinMenu_OnPlayerHit;
            FunkinMenu.OnEnemyHit += FunkinMenu_OnEnemyHit;
        }

        private void FunkinMenu_OnEnemyHit(FunkinMenu self, RWF.Swagshit.Note daNote)
        {
            if(self.SONG.Name != "Faznews (MEWMIX)") return;

            self.dad.spriteOffset = new Vector2(0f, 27.5f);
        }

        private void FunkinMenu_OnPlayerHit(FunkinMenu self, RWF.Swagshit.Note daNote)
        {
            if(self.SONG.Name != "Faznews (MEWMIX)") return;

            self.boyfriend.spriteOffset = new Vector2(0f, -7.5f);
        }

        private void FunkinMenu_OnUpdate(FunkinMenu self)
        {
            if(self.SONG.Name != "Faznews (MEWMIX)") return;

            // Each update keeps 67% of the offset: -7.5 becomes about -5.0, then -3.4, shrinking
            // toward zero without reaching it.
            self.boyfriend.spriteOffset = Vector2.Lerp(self.boyfriend.spriteOffset, Vector2.zero, 0.33f);
            self.dad.spriteOffset = Vector2.Lerp(self.dad.spriteOffset, Vector2.zero, 0.33f);
        }

        private void FunkinMenu_OnBeatHit(FunkinMenu self, int curBeat)
        {
            if(self.SONG.Name != "Faznews (MEWMIX)") return;

            // Set on beat 80; nothing in this file changes it back.
            if (curBeat == 80) {
                self.camBounceSpeed = 1;
            }
            // Idle characters bob on each beat; the dad's beat offset is the opposite sign of its
            // hit offset.
            if (self.boyfriend.curAnim == "idle")
            {
                self.boyfriend.spriteOffset = new Vector2(0f, -7.5f);
            }
            if (self.dad.curAnim == "idle")
            {
                self.dad.spriteOffset = new Vector2(0f, -27.5f);
            }
        }

        private void LoadResources(RainWorld rainWorld)
        {
        }
    }
}
