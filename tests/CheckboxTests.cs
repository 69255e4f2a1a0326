/*
 * xUnit checks of the checkbox control: Create must wire, colour and skin a new object tree, Mount
 * must reject a null or childless template, and the catalog entry must load its thumbnail on every
 * read.
 */
using System;
using Autofac;
using Common;
using Common._3dpControl;
using OwnBuilt.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Control = CheckboxControl.CheckboxControl;

public class CheckboxTests
{
    /// <summary>
    /// Each access resolves the factory again by the "CheckboxControl" key.
    /// </summary>
    static IControlFactory Factory => DependencyInjection.Container.ResolveKeyed<IControlFactory>("CheckboxControl");

    static string SpriteName(GameObject root, string path)
    {
        // Gives null when the part has no sprite; a wrong path makes Find return null, and this
        // line then throws.
        return root.transform.Find(path).GetComponent<Image>().sprite?.name;
    }

    [Fact]
    public void CreateWiresSkinsAndColoursANewCheckbox()
    {
        var control = (Control)Factory.Create();
        var root = control.gameObject;
        var checkbox = root.GetComponent<Checkbox>();
        var colours = control.UnityToggle.TextSelectableColor;

        Assert.Same(root.transform.Find("Image").GetComponent<ImageControl.ImageControl>(), control.Image);
        Assert.Same(root.transform.Find("Background/CheckmarkGary").GetComponent<UnityImage.UnityImage>(), control.ImageCheckmarkGray);
        Assert.Same(root.GetComponent<UnityToggle.UnityToggle>(), control.UnityToggle);
        Assert.Same(checkbox, control.UnityToggle.ControlSelectable);
        // All three toggle colours must equal the label's Text colour, which defaults to white in
        // the stub.
        Assert.All(new[] { colours.NormalColor, colours.HightLightColor, colours.PressColor }, c => Assert.Equal(checkbox.Text.color, c));
        Assert.NotSame(root, ((Control)Factory.Create()).gameObject);

        // These names match CheckboxSkinDefine's defaults and need matching .png files under
        // Resources, because the stub's Load returns null without them.
        Assert.Equal("CheckboxControl", SpriteName(root, "Background"));
        Assert.Equal("CheckboxControl_Selected", SpriteName(root, "Background/Checkmark"));
        Assert.Equal("CheckboxControl_SelectedDisable", SpriteName(root, "Background/CheckmarkGary"));
        var state = checkbox.spriteState;
        Assert.Equal("CheckboxControl_Highlight", state.highlightedSprite.name);
        Assert.Equal("CheckboxControl_Pressed", state.pressedSprite.name);
        Assert.Equal("CheckboxControl_Disable", state.disabledSprite.name);
    }

    [Fact]
    public void MountRefusesAMissingOrIncompleteTemplate()
    {
        Assert.Equal("controlTemplate", Assert.Throws<ArgumentNullException>(() => Factory.Mount(null)).ParamName);
        // A bare object lacks the Checkbox and its children, so mounting it must throw.
        Assert.Throws<NullReferenceException>(() => Factory.Mount(new GameObject("Checkbox")));
    }

    [Fact]
    public void CatalogueEntryLoadsItsThumbnailOnEachRead()
    {
        var info = DependencyInjection.Container.ResolveKeyed<IControlInfo>("CheckboxControlInfo");
        Assert.Equal("CheckboxControl", info.ThumbnailTexture.name);
        // Two reads must yield different objects, so the property loads anew each time instead of
        // caching.
        Assert.NotSame(info.ThumbnailTexture, info.ThumbnailTexture);
    }
}
