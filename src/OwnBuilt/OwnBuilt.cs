/*
 * Toggle subclasses, the default checkbox skin asset names, and a creator that builds the bare
 * checkbox object tree that factories later wire and skin.
 */
using UnityEngine;
using UnityEngine.UI;

namespace OwnBuilt.UI
{
    public class CustomToggle : Toggle
    {
        public enum Style
        {
            ClearTransition
        }

        public Style CurrentStyleType { get; set; }
        public Text Text { get; set; }
    }

    public class Checkbox : CustomToggle
    {
    }

    public class CheckboxSkinDefine
    {
        /// <summary>
        /// Each value names a sprite asset; the tests expect the Background, Checkmark and
        /// CheckmarkGary parts and the sprite state to carry these names.
        /// </summary>
        public string Normal = "CheckboxControl";
        public string Selected = "CheckboxControl_Selected";
        public string SelectedDisable = "CheckboxControl_SelectedDisable";
        public string Highlight = "CheckboxControl_Highlight";
        public string Pressed = "CheckboxControl_Pressed";
        public string Disable = "CheckboxControl_Disable";
    }

    public class CheckboxCreator
    {
        public GameObject Create()
        {
            // The child names form the paths other code finds, such as "Background/Checkmark" and
            // "Background/CheckmarkGary", spelled exactly as here.
            var checkbox = new GameObject("Checkbox");
            // The Checkbox's Text points at the Label child's Text, whose colour the tests compare
            // with the toggle colours.
            checkbox.AddComponent<Checkbox>().Text = AddChild(checkbox, "Label").AddComponent<Text>();
            AddChild(checkbox, "Image").AddComponent<Image>();
            var background = AddChild(checkbox, "Background");
            background.AddComponent<Image>();
            AddChild(background, "Checkmark").AddComponent<Image>();
            AddChild(background, "CheckmarkGary").AddComponent<Image>();
            return checkbox;
        }

        static GameObject AddChild(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child;
        }
    }
}
