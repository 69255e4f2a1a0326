/*
 * An empty component with a factory keyed "UnityImage", plus a skin suite that sets the sprite of
 * the target's Image to the asset named by AssetName.
 */
using Autofac;
using Common._3dpControl;
using UICommon._3dpControl;
using UnityEngine;
using UnityEngine.UI;

namespace UnityImage
{
    public class UnityImage : MonoBehaviour, IControl
    {
    }

    [Register(typeof(IControlFactory), "UnityImage")]
    public class UnityImageFactory : IControlFactory
    {
        public IControl Create()
        {
            return Mount(new GameObject("UnityImage"));
        }

        public IControl Mount(GameObject controlTemplate)
        {
            return controlTemplate.AddComponentAndInitialize<UnityImage>();
        }
    }

    public class UnityImageSkinSuite : SkinSuiteBase
    {
        public string AssetName { get; set; }

        protected override void OnApply(GameObject target)
        {
            // The target must already carry an Image; otherwise GetComponent gives null and this
            // line throws.
            target.GetComponent<Image>().sprite = LoadSprite(AssetName);
        }
    }
}
