/*
 * Resolves the catalog entry registered under "CheckboxControlInfo" and uses its Type as the key
 * of the factory that builds the control. It then prints the sprite names that skinning gave the
 * checkbox parts and its Selectable's sprite state.
 */
using System;
using System.Reflection;
using Autofac;
using Common;
using Common._3dpControl;
using UnityEngine;
using UnityEngine.UI;

var info = DependencyInjection.Container.ResolveKeyed<IControlInfo>("CheckboxControlInfo");
var catalog = info.GetType().GetCustomAttribute<ControlCatalogAttribute>();
// catalog is null when the info class carries no ControlCatalogAttribute, and reading it here
// would then throw.
Console.WriteLine($"{info.ControlName} ({info.Type}): {catalog.Type}/{catalog.controlType}, thumbnail {info.ThumbnailTexture?.name}");

var control = (Component)DependencyInjection.Container.ResolveKeyed<IControlFactory>(info.Type).Create();
foreach (var part in new[] { "Background", "Background/Checkmark", "Background/CheckmarkGary" })
{
    Console.WriteLine($"{part}: {control.transform.Find(part).GetComponent<Image>().sprite?.name}");
}
var state = control.GetComponent<Selectable>().spriteState;
Console.WriteLine($"highlighted: {state.highlightedSprite?.name}, pressed: {state.pressedSprite?.name}, disabled: {state.disabledSprite?.name}");
