/*
 * Ties an Eyeshot block reference to the subcomponent it stands for.
 */
using devDept.Eyeshot.Entities;
using Obnevex.LibCDT.Components;

namespace BelmeMex.Subcomponents.Models;

public class CdtComponentBlockReference : BlockReference
{
    public ISubComponent Component { get; set; }

    /// <summary>
    /// The block name is the component's designation, so a null component fails here before any
    /// assignment.
    /// </summary>
    public CdtComponentBlockReference(ISubComponent component) : base(component.Designation)
    {
        Component = component;
    }
}
