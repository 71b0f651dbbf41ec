// Stand-in for the FastControls on-screen controls asset: named touch buttons, held or not.
using System.Collections.Generic;
using UnityEngine;

namespace FastControls
{
    public class Button
    {
        public string name;
        public bool isDown;
    }

    public class FastControlsRenderer : MonoBehaviour
    {
        public readonly List<Button> buttons = new List<Button>();
        public Button GetButtonByName(string name) { return buttons.Find(button => button.name == name); }
    }
}
