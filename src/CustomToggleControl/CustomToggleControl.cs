/*
 * Holds the parts of a toggle control; Awake forwards to the overridable OnAwake, which picks up
 * the UnityToggle already on the same object.
 */
using Common._3dpControl;
using UnityEngine;

namespace CustomToggleControl
{
    public class CustomToggleControl : MonoBehaviour, IControl
    {
        public ImageControl.ImageControl Image { get; set; }
        public UnityToggle.UnityToggle UnityToggle { get; set; }
        public UnityImage.UnityImage ImageCheckmarkGray { get; set; }

        protected void Awake()
        {
            OnAwake();
        }

        // Runs inside AddComponent, before the factory's wiring.
        protected virtual void OnAwake()
        {
            // Gives null if UnityToggle is added to the object after this component.
            UnityToggle = GetComponent<UnityToggle.UnityToggle>();
        }
    }
}
