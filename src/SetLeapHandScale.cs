using Leap.Unity;
using UnityEngine;

/// <summary>
/// Update also runs in the editor, so hand scale follows the controller while editing.
/// </summary>
[ExecuteInEditMode]
public class SetLeapHandScale : MonoBehaviour
{
    public bool scaleTheHands = true;
    public LeapServiceProvider leapController;
    public Transform[] hands;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(leapController != null && scaleTheHands)
        {
            foreach (Transform hand in hands)
            {
                // Copies local scale, so the hands match the controller only under equally scaled
                // parents.
                hand.transform.localScale = leapController.transform.localScale;
            }
        }
    }
}
