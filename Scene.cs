/*
 * Builds a ResManager with the given resource count, reaches its non-public Awake through
 * reflection, then replays the remaining arguments against it: "dragon" prints a new ID, "claim N"
 * prints whether N was taken, "release N" frees N.
 */
using System;
using System.Reflection;

// Does Unity's part: makes the ResManager, sets it up as the Inspector would and wakes it.
public static class Scene {
    public static ResManager Load(int nResources) {
        var manager = new ResManager { nResources = nResources };
        // The object initializer has already set nResources, so Awake sees the count as it would
        // an Inspector value.
        typeof(ResManager).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
        return manager;
    }

    static void Main(string[] args) {
        var manager = Load(int.Parse(args[0]));
        for (int i = 1; i < args.Length; i++) {
            if (args[i] == "dragon") {
                Console.WriteLine(manager.GetADragonID());
            } else if (args[i] == "claim") {
                // The ++i takes the next argument as the number, so a trailing "claim" without one
                // throws.
                Console.WriteLine(manager.TryClaimResource(int.Parse(args[++i])));
            } else if (args[i] == "release") {
                manager.ReleaseResource(int.Parse(args[++i]));
            }
        }
    }
}
