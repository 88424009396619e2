using UnityEngine;

public class loadingTest : MonoBehaviour
{
    private UISlider bar;
    // Use this for initialization
    void Start()
    {
        bar = this.GetComponent<UISlider>();
        bar.value = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Grows by 0.001 each frame, so filling takes about 1000 frames.
        bar.value += 0.001f;
    }
}
