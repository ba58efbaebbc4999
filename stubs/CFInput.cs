// A small replacement for CFInput, the input class of a touch-controls package that no registry serves. With no
// touch controls on screen it reads the keyboard, so it hands on to the engine's Input.
using UnityEngine;

public static class CFInput
{
    public static bool GetKeyDown(KeyCode key) => Input.GetKeyDown(key.ToString().ToLower());
}
