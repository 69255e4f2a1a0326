/*
 * Shared contracts for the control catalog: an attribute that classifies a control, the info each
 * catalog entry exposes, a factory that either builds a control on a new object or mounts one on a
 * given template, and a thumbnail loader.
 */
using System;
using UnityEngine;

namespace Common
{
    public class ControlCatalogAttribute : Attribute
    {
        public enum CatalogType
        {
            Basic
        }

        public enum ControlType
        {
            SingleSelect
        }

        public CatalogType Type { get; set; }
        public ControlType controlType { get; set; }
    }

    public interface IControlInfo
    {
        string Type { get; }
        string Thumbnail { get; }
        Texture2D ThumbnailTexture { get; }
        string Tooltip { get; }
        string ControlName { get; }
    }

    public static class ResourceLoader
    {
        public static Texture2D GetThumbnail(string type)
        {
            // Loads anew on each call; for example, type "CheckboxControl" reads
            // "Thumbnails/CheckboxControl", and a missing asset gives null.
            return Resources.Load<Texture2D>("Thumbnails/" + type);
        }
    }
}

namespace Common._3dpControl
{
    public interface IControl
    {
    }

    public interface IControlFactory
    {
        IControl Create();
        IControl Mount(GameObject controlTemplate);
    }
}
