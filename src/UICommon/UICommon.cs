/*
 * Skinning support: a skin suite loads sprites by asset name from its DefaultIdentifier folder and
 * writes them to a target. AddComponentAndInitialize adds a component, then applies whatever skin
 * suite the container holds under that component's type.
 */
using Autofac;
using UnityEngine;
using UnityEngine.UI;

namespace UICommon._3dpControl
{
    public abstract class SkinSuiteBase
    {
        public virtual string DefaultIdentifier { get; set; }

        public void Apply(GameObject target)
        {
            OnApply(target);
        }

        protected abstract void OnApply(GameObject target);

        /// <summary>
        /// Applies the other suite at once; that suite's own DefaultIdentifier, not this one's,
        /// picks the folder.
        /// </summary>
        protected void RegisterAsSkin(GameObject target, SkinSuiteBase skinSuite)
        {
            skinSuite.Apply(target);
        }

        protected Sprite LoadSprite(string assetName)
        {
            // With DefaultIdentifier X and asset "CheckboxControl" the path is
            // "Skins/X/CheckboxControl"; a null identifier gives "Skins//CheckboxControl".
            return Resources.Load<Sprite>("Skins/" + DefaultIdentifier + "/" + assetName);
        }
    }

    public static class GameObjectExtensions
    {
        public static T AddComponentAndInitialize<T>(this GameObject gameObject) where T : Component, new()
        {
            var component = gameObject.AddComponent<T>();
            // The key is the Type object itself; with no suite registered the component comes back
            // unskinned, and a skin always runs after the component's Awake.
            if (DependencyInjection.Container.TryResolveKeyed(typeof(T), out SkinSuiteBase skinSuite))
            {
                skinSuite.Apply(gameObject);
            }
            return component;
        }
    }
}

namespace UICommon._3dpControl.ControlTransition
{
    public class SelectableSkinSuite : SkinSuiteBase
    {
        readonly Selectable _selectable;

        public SelectableSkinSuite(Selectable selectable)
        {
            _selectable = selectable;
        }

        public string Highlight { get; set; }
        public string Pressed { get; set; }
        public string Disable { get; set; }

        protected override void OnApply(GameObject target)
        {
            // Writes to the Selectable given to the constructor, not to target, and replaces all
            // three sprites, with null for any missing asset.
            _selectable.spriteState = new SpriteState
            {
                highlightedSprite = LoadSprite(Highlight),
                pressedSprite = LoadSprite(Pressed),
                disabledSprite = LoadSprite(Disable),
            };
        }
    }
}
