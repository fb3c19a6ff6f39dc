/*
 * A Game subclass that adds nothing; Program.Load picks it for the NoBust scene.
 */
using UnityEngine;

public class NoBust : Game {
}
