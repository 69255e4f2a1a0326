/*
 * A skin suite bound to CheckboxControl. Applying it registers four sub-skins on the target: one
 * for the toggle's highlight, pressed and disabled states, and image skins for the background,
 * checkmark and CheckmarkGary parts. Each sub-skin takes its asset from CheckboxSkinDefine and
 * gets this suite's DefaultIdentifier.
 */
using Autofac;
using OwnBuilt.UI;
using UICommon._3dpControl;
using UnityEngine;
using UnityImage;
using UnityToggle;

namespace CheckboxControl
{
    //注册与类名不同
    [Register(typeof(SkinSuiteBase), typeof(CheckboxControl))]//控件-皮肤 匹配绑定 
    public class CheckboxSkinSuite : SkinSuiteBase
    {
        /// <summary>
        /// Read when OnApply runs and passed to every sub-skin it registers.
        /// </summary>
        public override string DefaultIdentifier { get; set; } = "0e144d57-e52e-46e8-8ffd-42adeee58f02";

        /// <summary>
        /// Holds the asset name for each state; its values are read only at apply time.
        /// </summary>
        public CheckboxSkinDefine CheckboxSkinDefine = new CheckboxSkinDefine();

        /// <summary>
        /// The target needs a UnityToggle and Background, Background/Checkmark and
        /// Background/CheckmarkGary children; if any is missing, the lookup yields null and the
        /// code throws before the remaining skins are registered.
        /// </summary>
        protected override void OnApply(GameObject target)
        {
            var selectable = target.GetComponent<UnityToggle.UnityToggle>();
            //Selectable皮肤套件
            RegisterAsSkin(target, new UICommon._3dpControl
                                        .ControlTransition.SelectableSkinSuite(selectable.ControlSelectable)
            {
                DefaultIdentifier = DefaultIdentifier,
                Highlight = CheckboxSkinDefine.Highlight,
                Pressed = CheckboxSkinDefine.Pressed,
                Disable = CheckboxSkinDefine.Disable
            });
            //背景assetName需要与控件名匹配，便于创建控件时快速设置控件皮肤
            RegisterAsSkin(target.transform.Find("Background").gameObject, new UnityImageSkinSuite
            {
                DefaultIdentifier = DefaultIdentifier,
                AssetName = CheckboxSkinDefine.Normal,
            });
            //对勾
            RegisterAsSkin(target.transform.Find("Background/Checkmark").gameObject, new UnityImageSkinSuite
            {
                DefaultIdentifier = DefaultIdentifier,
                AssetName = CheckboxSkinDefine.Selected,
            });
            //对勾灰
            RegisterAsSkin(target.transform.Find("Background/CheckmarkGary").gameObject, new UnityImageSkinSuite
            {
                DefaultIdentifier = DefaultIdentifier,
                AssetName = CheckboxSkinDefine.SelectedDisable,
            });
        }
    }
}
