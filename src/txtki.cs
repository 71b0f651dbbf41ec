using UnityEngine;
using UnityEngine.UI;

public class txtki : MonoBehaviour
{
  private Text txt;
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        // Update fails without a Text on this object.
        txt =gameObject.GetComponent<UnityEngine.UI.Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Polled each frame, so game.ki changes need no notification.
        txt.text = "Ki : " + game.ki;
    }
}
