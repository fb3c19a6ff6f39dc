/*
 * A Game subclass that adds nothing; Program.Load picks it for the FaceUp scene.
 */
using UnityEngine;

public class FaceUp : Game {
}
