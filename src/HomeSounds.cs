using UnityEngine;

/// <summary>
/// The menu's Sounds, on the menu's "HomeSounds" object.
/// </summary>
public class HomeSounds : Sounds {}
