/*
 * A checkbox control that, on awake, switches its Checkbox component to the clear-transition style
 * and sets the toggle's text colors to the label's current color.
 */
using CustomToggleControl;
using OwnBuilt.UI;
using UnityEngine;
using Common._3dpControl;
using Common;
using UICommon._3dpControl;
using Autofac;
using Tomato.Exceptions;
using ImageControl;
using UnityToggle;

namespace CheckboxControl
{
    [Register(typeof(IControl), CheckboxControlInfo.ControlType)]
    public class CheckboxControl : CustomToggleControl.CustomToggleControl
    {
        Checkbox _checkbox;

        protected override void OnAwake()
        {
            base.OnAwake();

            // If the GameObject has no Checkbox, this is null and the next line throws; all three
            // text colors are the label color, so the text does not change on highlight or press.
            _checkbox = transform.GetComponent<Checkbox>();
            _checkbox.CurrentStyleType = CustomToggle.Style.ClearTransition;
            //设置文字颜色
            UnityToggle.TextSelectableColor = new ColorBlock
            {
                NormalColor = _checkbox.Text.color,
                HightLightColor = _checkbox.Text.color,
                PressColor = _checkbox.Text.color,
            };
        }
    }
}
