// The airport scenes: what each holds, built on a made-up plain geometry (see Scenes.cs).
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class Scenes
{
    static readonly Dictionary<string, Action> airportBuilders = new Dictionary<string, Action>
    {
    };
}
