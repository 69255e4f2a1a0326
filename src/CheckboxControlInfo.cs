/*
 * Describes the checkbox control to the control catalog as a basic single-select entry, identified
 * by the same ControlType string that keys the control and factory registrations.
 */
using Autofac;
using Common;
using UnityEngine;

namespace CheckboxControl
{
    [ControlCatalogAttribute(Type = ControlCatalogAttribute.CatalogType.Basic,
                            controlType = ControlCatalogAttribute.ControlType.SingleSelect)]
    [Register(typeof(IControlInfo), "CheckboxControlInfo")]
    public class CheckboxControlInfo : IControlInfo
    {
        /// <summary>
        /// Also the key on the Register attributes of CheckboxControl and CheckboxFactory, so those
        /// three stay linked through this one value.
        /// </summary>
        public const string ControlType = "CheckboxControl";

        public string Type { get => ControlType; }
        public string Thumbnail { get => "Checkbox"; }
        /// <summary>
        /// Loads by Type, not by Thumbnail, on every get.
        /// </summary>
        public Texture2D ThumbnailTexture { get => ResourceLoader.GetThumbnail(Type); }
        public string Tooltip { get => "复选框"; }
        public string ControlName { get => "复选框"; }
    }
}
