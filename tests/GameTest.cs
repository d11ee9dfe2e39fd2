using System;
using System.Globalization;
using System.Reflection.Emit;
using UnityEngine;
using Xunit;

// The game keeps its state in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a first launch: no objects, no saved values, and the game's static state as
/// it starts, on an English device.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        PlayerPrefs.DeleteAll();
        Relaunch();
    }

    /// <summary>
    /// Clears the scene and starts the game's static state again, which reads back what
    /// PlayerPrefs holds, as a new launch does.
    /// </summary>
    protected static void Relaunch()
    {
        EngineHost.Reset();
        // Reflection won't run a type initializer a second time, so a dynamic method calls it.
        foreach (Type type in new[] { typeof(GeneralSettings), typeof(Variables), typeof(LanguageManager) })
        {
            DynamicMethod typeInitializer = new DynamicMethod("Relaunch", null, null, type.Module, true);
            ILGenerator il = typeInitializer.GetILGenerator();
            il.Emit(OpCodes.Call, type.TypeInitializer);
            il.Emit(OpCodes.Ret);
            typeInitializer.Invoke(null, null);
        }
    }
}
