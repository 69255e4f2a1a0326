/*
 * A toggle component holding its Selectable and three text colours, with a factory that has no
 * Register attribute and mounts the component on a template.
 */
using Common._3dpControl;
using UICommon._3dpControl;
using UnityEngine;
using UnityEngine.UI;

namespace UnityToggle
{
    public struct ColorBlock
    {
        public Color NormalColor;
        public Color HightLightColor;
        public Color PressColor;
    }

    public class UnityToggle : MonoBehaviour, IControl
    {
        public Selectable ControlSelectable { get; set; }
        /// <summary>
        /// A struct property, so a single colour cannot be assigned through it; callers replace the
        /// whole ColorBlock.
        /// </summary>
        public ColorBlock TextSelectableColor { get; set; }
    }

    public class UnityToggleFactory
    {
        public IControl Mount(GameObject controlTemplate)
        {
            var toggle = controlTemplate.AddComponentAndInitialize<UnityToggle>();
            // Looked up after skinning has run; gives null when the template carries no
            // Selectable.
            toggle.ControlSelectable = controlTemplate.GetComponent<Selectable>();
            return toggle;
        }
    }
}
