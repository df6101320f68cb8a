/*
 * Drives the game scripts on the stub engine and prints ball colours and scales at each step. Each
 * loop pass is one frame of 0.1 seconds, and the process exits only when Application.Quit raises
 * the quitting event.
 */
#:project ../src/Game.csproj
using Leap.Unity;
using UnityEngine;

// The engine's part: builds the scene, touches ball 1, runs frames till it quits.
new GameObject("Main").AddComponent<Main>();
new GameObject("Quit").AddComponent<QuitGame>();
var hands = new GameObject("Hands").AddComponent<SetLeapHandScale>();
hands.leapController = new GameObject("Leap").AddComponent<LeapServiceProvider>();
hands.leapController.transform.localScale = Vector3.one * 1.5f;
hands.hands = new[] { new GameObject("Hand").transform };
var balls = new[] { new GameObject("Ball 1"), new GameObject("Ball 2") };
for (int i = 0; i < 2; i++)
{
    var ball = balls[i];
    // Keeping the ball inactive until its fields are set means OnEnable first runs with grad and
    // otherPlayerBall already assigned.
    ball.SetActive(false);
    var material = ball.AddComponent<Renderer>().material;
    ball.AddComponent<SetBallColor>().grad = new Gradient { colorKeys = new[] {
        new GradientColorKey { color = new Color { r = 1 }, time = 0.5f }, new GradientColorKey { color = new Color { b = 1 }, time = 1 } } };
    ball.AddComponent<Player>().otherPlayerBall = balls[1 - i];
    ball.SetActive(true);
    var c = material.color;
    Console.WriteLine($"{ball.name} colour {c.r} {c.g} {c.b} {c.a} scale {ball.transform.localScale.x}");
}
Application.quitting += () => { Console.WriteLine("quit"); Environment.Exit(0); };
balls[0].transform.GetComponent<Player>().ActivatePlayerBall();
while (true)
{
    GameObject.Frame(0.1f);
    Console.WriteLine($"ball 1 scale {balls[0].transform.localScale.x} hand {hands.hands[0].localScale.x}");
    // The key is set after the frame, so the next frame's Updates see it before Frame clears it.
    if (Main.Instance.PlayerBallDied) Input.pressed = KeyCode.Escape;
}
