using UnityEngine;

public class SetBallColor : MonoBehaviour
{
    [Range(0.01f, 1f)]
    public float MaterialAlpha = 0.8f;
    public Gradient grad;

    private void OnEnable()
    {
        // A new colour is picked on each enable, so a reused ball changes colour.
        float time = Random.Range(0f, 1f);
        Color newColor = grad.Evaluate(time);
        newColor.a = MaterialAlpha;
        // Accessing material gives this renderer its own copy, so other balls keep their colours.
        GetComponent<Renderer>().material.color = newColor;
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
