/// <summary>
/// Wraps OnModsInit so the original runs first, then the callback once; one static flag, set before
/// the call and shared by every wrapper, means a throwing callback is logged, not retried.
/// </summary>
internal static class Extras {
    private static bool _initialized;

    public static On.RainWorld.hook_OnModsInit WrapInit(
        System.Action<RainWorld> loadResources
    ) {
        return (orig, self) => {
            orig(self);
            try
            {
                if (!_initialized)
                {
                    _initialized = true;
                    loadResources(self);
                }
            }
            catch (System.Exception ex)
            {
                UnityEngine.Debug.LogException(ex);
            }
        };
    }
}
