/*
 * A marker component and its factory keyed "ImageControl"; Create mounts on a new object of that
 * name, and Mount adds the component and applies any skin suite keyed by its type.
 */
using Autofac;
using Common._3dpControl;
using UICommon._3dpControl;
using UnityEngine;

namespace ImageControl
{
    public class ImageControl : MonoBehaviour, IControl
    {
    }

    [Register(typeof(IControlFactory), "ImageControl")]
    public class ImageControlFactory : IControlFactory
    {
        public IControl Create()
        {
            return Mount(new GameObject("ImageControl"));
        }

        public IControl Mount(GameObject controlTemplate)
        {
            return controlTemplate.AddComponentAndInitialize<ImageControl>();
        }
    }
}
