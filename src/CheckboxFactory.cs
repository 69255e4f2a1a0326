/*
 * Builds checkbox controls: Create makes a template GameObject with CheckboxCreator and passes it
 * to Mount. Mount mounts child controls on parts of the template, then adds a CheckboxControl and
 * gives it those children. The image factories are resolved from the dependency container by key,
 * while the toggle factory is constructed directly.
 */
using System;
using Autofac;
using Common._3dpControl;
using ImageControl;
using OwnBuilt.UI;
using Tomato.Exceptions;
using UICommon._3dpControl;
using UnityEngine;
using UnityImage;
using UnityToggle;

namespace CheckboxControl
{
    [Register(typeof(IControlFactory), CheckboxControlInfo.ControlType)]
    public class CheckboxFactory : IControlFactory
    {

        public IControl Create()
        {
            var creator = new CheckboxCreator();
            var go = creator.Create();
            return Mount(go);
        }

        /// <summary>
        /// The template needs an "Image" child and a "Background/CheckmarkGary" descendant; if
        /// either is missing, Find returns null and the chained call throws NullReferenceException.
        /// </summary>
        public IControl Mount(GameObject controlTemplate)
        {
            if (controlTemplate == null)
            {
                throw new ArgumentNullException("controlTemplate");
            }
            // UnityEngine.UI.Image唯一、需手动挂载 
            var imageBackground = controlTemplate.transform.Find("Image").GetComponent<UnityEngine.UI.Image>();
            //  ImageControl挂载器 
            var image = MountImage(imageBackground.gameObject) as ImageControl.ImageControl;
            //  UnityToggle挂载器 
            var toggle = MountToggle(controlTemplate) as UnityToggle.UnityToggle;
            //  UnityImage挂载器
            var toggleImageCheckmarkGary = MountUnityImage(controlTemplate.transform.Find("Background/CheckmarkGary").gameObject) as UnityImage.UnityImage;

            //  控件挂载  //挂载Component名称要与控件类型同名
            var control = controlTemplate.AddComponentAndInitialize<CheckboxControl>();

            // These are set only after AddComponentAndInitialize returns, so the control's
            // initialization does not get them from here; each as cast gives null, not an
            // exception, if a factory returns another IControl type.
            control.Image = image;
            control.UnityToggle = toggle;
            control.ImageCheckmarkGray = toggleImageCheckmarkGary;

            return control;
        }

        private IControl MountToggle(GameObject controlTemplate)
        {
            // Created directly, unlike the image factories, which are taken from the container.
            var controlFactory = new UnityToggleFactory();
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return controlFactory.Mount(controlTemplate);
        }

        private IControl MountImage(GameObject controlTemplate)
        {
            // ResolveKeyed looks up the factory registered under "ImageControl" on each call and
            // throws if that key has no registration.
            var controlFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("ImageControl");
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return controlFactory.Mount(controlTemplate);
        }
        private IControl MountUnityImage(GameObject controlTemplate)
        {
            // Same lookup as MountImage, under the "UnityImage" key.
            var controlFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("UnityImage");
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return controlFactory.Mount(controlTemplate);
        }

    }
}
