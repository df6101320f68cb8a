/*
 * Grows a ball when play is allowed, then shrinks and disables it. ActivatePlayerBall hides the
 * other ball, detaches this one and starts a scale tween. That tween's completion calls
 * ScaleDownBall, whose own tween then calls DestroyBall, which flags the death on Main and
 * disables the object.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    bool isActive = false;
    public GameObject otherPlayerBall;

    private void OnEnable()
    {
        // Resets the layer and the half-size scale, so a re-enabled ball starts from the same
        // state.
        isActive = false;
        gameObject.layer = 8;
        transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        Debug.Log(gameObject.name + " was ENABLED");
    }
    private void OnDisable()
    {
        Debug.Log(gameObject.name + " was DISABLED");
        gameObject.layer = 8;
        isActive = false;
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ActivatePlayerBall()
    {
        if (Main.Instance.canPlay)
        {
            otherPlayerBall.SetActive(false);
            transform.parent = null;
            LeanTween.scale(gameObject, Vector3.one * Main.Instance.BallMaxScale, Main.Instance.BallGrowTime)
                .setEaseOutQuint().setOnComplete(ScaleDownBall);
            // Layer 9 marks the growing ball; OnEnable and OnDisable both return it to 8.
            gameObject.layer = 9;
            isActive = true;
        }
    }

    void ScaleDownBall()
    {
        isActive = false;
        LeanTween.scale(gameObject, Vector3.zero, Main.Instance.BallDieTime)
            .setEaseInCubic().setOnComplete(DestroyBall);
    }

    void DestroyBall()
    {
        Main.Instance.PlayerBallDied = true;
        gameObject.SetActive(false);
    }
}
