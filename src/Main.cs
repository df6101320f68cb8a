using UnityEngine;

// The game's state, which the balls read and report to.
public class Main : MonoBehaviour
{
    public static Main Instance;
    public bool canPlay = true;
    public float BallMaxScale = 1f;
    public float BallGrowTime = 1f;
    public float BallDieTime = 1f;
    public bool PlayerBallDied;

    private void Awake()
    {
        Instance = this;
    }
}
