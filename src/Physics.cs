/*
 * Wraps a set of UnityEngine.Physics calls as visual logic blocks, one class per overload, each
 * entered through a method named In. Each In casts its input variables to the exact types the
 * Physics method needs and calls it. It then stores any return value in result and mirrors each
 * input onto its matching output. Only after that does it activate triggers, so connected blocks
 * see finished values. The sweep and collision-setting blocks fire the parameterless trigger and
 * then the custom triggers, while the Boolean query blocks branch between the parameterless
 * trigger and FALSE. No state is shared between blocks; each call depends only on the current
 * input values.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

/// <summary>
/// Sweeps a sphere of the given radius from origin along direction for up to distance units and
/// returns every hit, not just the first; with no hits, result holds an empty array.
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
public class PhysicsSphereCastAllDo : LogicBlock
{
    
    public Variable originIn;
    
    public Variable originOut;
    
    public Variable radiusIn;
    
    public Variable radiusOut;
    
    public Variable directionIn;
    
    public Variable directionOut;
    
    public Variable distanceIn;
    
    public Variable distanceOut;
    
    /// <summary>
    /// Receives the RaycastHit array; it is written before the mirrored outputs and before any
    /// trigger fires.
    /// </summary>
    public Variable result;

    /// <summary>
    /// Registers only Exit; with no error output registered, a failing cast in In surfaces as an
    /// exception rather than as an error path.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // Unboxing requires each Value to hold exactly the cast type, so a radius stored as the
        // double 0.5 or the int 1 throws InvalidCastException, and an unset Value throws
        // NullReferenceException; either way the exception leaves In before any output is written
        // or any trigger fires.
        this.result.Value = Physics.SphereCastAll((Vector3)this.originIn.Value, (float)this.radiusIn.Value, (Vector3)this.directionIn.Value, (float)this.distanceIn.Value);
        // The outputs repeat the inputs unchanged, so downstream blocks can read the exact values
        // used for this sweep.
        this.originOut.Value = this.originIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.directionOut.Value = this.directionIn.Value;
        this.distanceOut.Value = this.distanceIn.Value;
        // The parameterless trigger fires first and ActivateCustomTriggers second; both run only
        // after every output above is set.
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    /// <summary>
    /// Returning true pairs with the ActivateCustomTriggers call in In; the Boolean query blocks
    /// below neither override this method nor call ActivateCustomTriggers.
    /// </summary>
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Same sweep as PhysicsSphereCastAllDo but without distance inputs or outputs, so the sweep length
/// is the three-argument overload's default.
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - result (RaycastHit[])
")]
public class PhysicsSphereCastAllDo1 : LogicBlock
{
    
    public Variable originIn;
    
    public Variable originOut;
    
    public Variable radiusIn;
    
    public Variable radiusOut;
    
    public Variable directionIn;
    
    public Variable directionOut;
    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // Only three values are read here, so a distance variable wired elsewhere has no effect on
        // this block.
        this.result.Value = Physics.SphereCastAll((Vector3)this.originIn.Value, (float)this.radiusIn.Value, (Vector3)this.directionIn.Value);
        this.originOut.Value = this.originIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.directionOut.Value = this.directionIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Adds a layer mask to the full sweep; the mask is a bit field, so hitting only layers 8 and 9
/// takes (1 &lt;&lt; 8) | (1 &lt;&lt; 9) = 768, not the layer numbers themselves.
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit[])
")]
public class PhysicsSphereCastAllDo2 : LogicBlock
{
    
    public Variable originIn;
    
    public Variable originOut;
    
    public Variable radiusIn;
    
    public Variable radiusOut;
    
    public Variable directionIn;
    
    public Variable directionOut;
    
    public Variable distanceIn;
    
    public Variable distanceOut;
    
    /// <summary>
    /// Must hold a boxed int; a boxed LayerMask struct fails the (int) unboxing even though
    /// LayerMask converts to int implicitly elsewhere.
    /// </summary>
    public Variable layerMaskIn;
    
    public Variable layerMaskOut;
    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // Argument order follows Unity's overload: origin, radius, direction, distance, then layer
        // mask.
        this.result.Value = Physics.SphereCastAll((Vector3)this.originIn.Value, (float)this.radiusIn.Value, (Vector3)this.directionIn.Value, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
        this.originOut.Value = this.originIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.directionOut.Value = this.directionIn.Value;
        this.distanceOut.Value = this.distanceIn.Value;
        this.layerMaskOut.Value = this.layerMaskIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Ray-based sweep in which the ray supplies both origin and direction, so this variant has no
/// separate Vector3 inputs.
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - result (RaycastHit[])
")]
public class PhysicsSphereCastAllDo3 : LogicBlock
{
    
    public Variable rayIn;
    
    public Variable rayOut;
    
    public Variable radiusIn;
    
    public Variable radiusOut;
    
    public Variable distanceIn;
    
    public Variable distanceOut;
    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // (Ray) unboxes the struct, so a null or non-Ray value throws before any output changes.
        this.result.Value = Physics.SphereCastAll((Ray)this.rayIn.Value, (float)this.radiusIn.Value, (float)this.distanceIn.Value);
        this.rayOut.Value = this.rayIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.distanceOut.Value = this.distanceIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Takes a ray and a radius only; distance and layer mask both fall back to the overload's
/// defaults.
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - ray (Ray)
 - radius (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - result (RaycastHit[])
")]
public class PhysicsSphereCastAllDo4 : LogicBlock
{
    
    public Variable rayIn;
    
    public Variable rayOut;
    
    public Variable radiusIn;
    
    public Variable radiusOut;
    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        this.result.Value = Physics.SphereCastAll((Ray)this.rayIn.Value, (float)this.radiusIn.Value);
        this.rayOut.Value = this.rayIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Ray-based sweep filtered by a layer mask, otherwise matching PhysicsSphereCastAllDo3.
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit[])
")]
public class PhysicsSphereCastAllDo5 : LogicBlock
{
    
    public Variable rayIn;
    
    public Variable rayOut;
    
    public Variable radiusIn;
    
    public Variable radiusOut;
    
    public Variable distanceIn;
    
    public Variable distanceOut;
    
    public Variable layerMaskIn;
    
    public Variable layerMaskOut;
    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // layerMaskIn is a bit mask as in PhysicsSphereCastAllDo2, so a value of 0 selects no
        // layers and the sweep returns an empty array.
        this.result.Value = Physics.SphereCastAll((Ray)this.rayIn.Value, (float)this.radiusIn.Value, (float)this.distanceIn.Value, (int)this.layerMaskIn.Value);
        this.rayOut.Value = this.rayIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.distanceOut.Value = this.distanceIn.Value;
        this.layerMaskOut.Value = this.layerMaskIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Tests whether any collider on the masked layers overlaps a sphere at position; unlike the sweep
/// blocks, it reports only a Boolean and picks an output path from it.
/// </summary>
[VisualLogicBlock("CheckSphere", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.CheckSphere()

Input parameters:
 - position (Vector3)
 - radius (Single)
 - layerMask (Int32)

Output parameters:
 - position (Vector3)
 - radius (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
public class PhysicsCheckSphereDo : LogicBlock
{
    
    [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
    public Variable positionIn;
    
    [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
    public Variable positionOut;

    public Variable radiusIn;
    
    public Variable radiusOut;

    public Variable layerMaskIn;
    
    public Variable layerMaskOut;
    
    [Parameter(VariableType.Output, typeof(bool), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        // Two outputs are registered, TRUE and FALSE; In fires the parameterless trigger on a hit
        // and names FALSE explicitly otherwise.
        base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
        this.result.Value = Physics.CheckSphere((Vector3)this.positionIn.Value, (float)this.radiusIn.Value, (int)this.layerMaskIn.Value);
        this.positionOut.Value = this.positionIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.layerMaskOut.Value = this.layerMaskIn.Value;
        // The branch reads the stored result after the mirrored outputs are set, so whichever path
        // fires, every output already holds this call's values.
        if ((bool)this.result.Value) {
            base.ActivateTrigger();
        }
        else {
            base.ActivateTrigger("FALSE");
        }
    }
}

/// <summary>
/// Sphere overlap test with no layer mask, so Unity's default layer set applies.
/// </summary>
[VisualLogicBlock("CheckSphere", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.CheckSphere()

Input parameters:
 - position (Vector3)
 - radius (Single)

Output parameters:
 - position (Vector3)
 - radius (Single)
 - result (Boolean)
")]
public class PhysicsCheckSphereDo1 : LogicBlock
{

    [Parameter(VariableType.Input, typeof(Vector3), Name="position")]
    public Variable positionIn;
    
    [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
    public Variable positionOut;

    public Variable radiusIn;
    
    public Variable radiusOut;

    [Parameter(VariableType.Output, typeof(bool), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
        // Example: position (0,1,0) with radius 0.5 reaches from y = 0.5 to y = 1.5, so a floor
        // collider whose top is at y = 0 gives false and fires FALSE.
        this.result.Value = Physics.CheckSphere((Vector3)this.positionIn.Value, (float)this.radiusIn.Value);
        this.positionOut.Value = this.positionIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        if ((bool)this.result.Value) {
            base.ActivateTrigger();
        }
        else {
            base.ActivateTrigger("FALSE");
        }
    }
}

/// <summary>
/// Tests overlap with a capsule whose two end spheres are centred at start and end with the given
/// radius, limited to the layers in layermask.
/// </summary>
[VisualLogicBlock("CheckCapsule", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.CheckCapsule()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - radius (Single)
 - layermask (Int32)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - radius (Single)
 - layermask (Int32)
 - result (Boolean)
")]
public class PhysicsCheckCapsuleDo : LogicBlock
{

    [Parameter(VariableType.Input, typeof(Vector3), Name="start")]
    public Variable startIn;
    
    [Parameter(VariableType.Output, typeof(Vector3), Name="start")]
    public Variable startOut;
    
    [Parameter(VariableType.Input, typeof(Vector3), Name="end")]
    public Variable endIn;
    
    [Parameter(VariableType.Output, typeof(Vector3), Name="end")]
    public Variable endOut;

    public Variable radiusIn;
    
    public Variable radiusOut;

    public Variable layermaskIn;
    
    public Variable layermaskOut;
    
    [Parameter(VariableType.Output, typeof(bool), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
        // Example: start (0,0,0), end (0,2,0) and radius 0.5 span y from -0.5 to 2.5, so a
        // collider reaching down to y = 2.4 overlaps and result is true.
        this.result.Value = Physics.CheckCapsule((Vector3)this.startIn.Value, (Vector3)this.endIn.Value, (float)this.radiusIn.Value, (int)this.layermaskIn.Value);
        this.startOut.Value = this.startIn.Value;
        this.endOut.Value = this.endIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        this.layermaskOut.Value = this.layermaskIn.Value;
        // Same branch order as the sphere checks: true uses the parameterless trigger and false
        // names FALSE.
        if ((bool)this.result.Value) {
            base.ActivateTrigger();
        }
        else {
            base.ActivateTrigger("FALSE");
        }
    }
}

/// <summary>
/// Capsule check without a layer mask, leaving Unity's default layers in effect.
/// </summary>
[VisualLogicBlock("CheckCapsule", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.CheckCapsule()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - radius (Single)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - radius (Single)
 - result (Boolean)
")]
public class PhysicsCheckCapsuleDo1 : LogicBlock
{

    [Parameter(VariableType.Input, typeof(Vector3), Name="start")]
    public Variable startIn;
    
    [Parameter(VariableType.Output, typeof(Vector3), Name="start")]
    public Variable startOut;
    
    [Parameter(VariableType.Input, typeof(Vector3), Name="end")]
    public Variable endIn;
    
    [Parameter(VariableType.Output, typeof(Vector3), Name="end")]
    public Variable endOut;

    public Variable radiusIn;
    
    public Variable radiusOut;

    [Parameter(VariableType.Output, typeof(bool), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
        this.result.Value = Physics.CheckCapsule((Vector3)this.startIn.Value, (Vector3)this.endIn.Value, (float)this.radiusIn.Value);
        this.startOut.Value = this.startIn.Value;
        this.endOut.Value = this.endIn.Value;
        this.radiusOut.Value = this.radiusIn.Value;
        if ((bool)this.result.Value) {
            base.ActivateTrigger();
        }
        else {
            base.ActivateTrigger("FALSE");
        }
    }
}

/// <summary>
/// Turns collision response between two specific colliders on or off according to ignore. Nothing
/// is returned, so after the call the block takes the parameterless trigger and then the custom
/// triggers.
/// </summary>
[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.IgnoreCollision()

Input parameters:
 - collider1 (Collider)
 - collider2 (Collider)
 - ignore (Boolean)

Output parameters:
 - collider1 (Collider)
 - collider2 (Collider)
 - ignore (Boolean)
")]
public class PhysicsIgnoreCollisionDo : LogicBlock
{
    
    public Variable collider1In;
    
    public Variable collider1Out;
    
    public Variable collider2In;
    
    public Variable collider2Out;
    
    public Variable ignoreIn;
    
    public Variable ignoreOut;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // The Collider casts are reference casts, so a null input passes the cast unchanged, while
        // a non-Collider value throws InvalidCastException.
        Physics.IgnoreCollision((Collider)this.collider1In.Value, (Collider)this.collider2In.Value, (bool)this.ignoreIn.Value);
        this.collider1Out.Value = this.collider1In.Value;
        this.collider2Out.Value = this.collider2In.Value;
        this.ignoreOut.Value = this.ignoreIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Two-collider form in which the ignore flag is left to the overload's default.
/// </summary>
[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.IgnoreCollision()

Input parameters:
 - collider1 (Collider)
 - collider2 (Collider)

Output parameters:
 - collider1 (Collider)
 - collider2 (Collider)
")]
public class PhysicsIgnoreCollisionDo1 : LogicBlock
{
    
    public Variable collider1In;
    
    public Variable collider1Out;
    
    public Variable collider2In;
    
    public Variable collider2Out;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        Physics.IgnoreCollision((Collider)this.collider1In.Value, (Collider)this.collider2In.Value);
        this.collider1Out.Value = this.collider1In.Value;
        this.collider2Out.Value = this.collider2In.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Sets whether physics ignores collisions between objects on layer1 and objects on layer2; unlike
/// the masks in the sweep blocks, these inputs are layer indices.
/// </summary>
[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.IgnoreLayerCollision()

Input parameters:
 - layer1 (Int32)
 - layer2 (Int32)
 - ignore (Boolean)

Output parameters:
 - layer1 (Int32)
 - layer2 (Int32)
 - ignore (Boolean)
")]
public class PhysicsIgnoreLayerCollisionDo : LogicBlock
{
    
    public Variable layer1In;
    
    public Variable layer1Out;
    
    public Variable layer2In;
    
    public Variable layer2Out;
    
    public Variable ignoreIn;
    
    public Variable ignoreOut;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // Layers are indices from 0 to 31, not masks: to stop layers 8 and 9 colliding, pass 8 and
        // 9, not 256 and 512.
        Physics.IgnoreLayerCollision((int)this.layer1In.Value, (int)this.layer2In.Value, (bool)this.ignoreIn.Value);
        this.layer1Out.Value = this.layer1In.Value;
        this.layer2Out.Value = this.layer2In.Value;
        this.ignoreOut.Value = this.ignoreIn.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Layer-pair form that relies on the overload's default for ignore.
/// </summary>
[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.IgnoreLayerCollision()

Input parameters:
 - layer1 (Int32)
 - layer2 (Int32)

Output parameters:
 - layer1 (Int32)
 - layer2 (Int32)
")]
public class PhysicsIgnoreLayerCollisionDo1 : LogicBlock
{
    
    public Variable layer1In;
    
    public Variable layer1Out;
    
    public Variable layer2In;
    
    public Variable layer2Out;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
        // Same index rule as PhysicsIgnoreLayerCollisionDo: pass layer numbers, not bit masks.
        Physics.IgnoreLayerCollision((int)this.layer1In.Value, (int)this.layer2In.Value);
        this.layer1Out.Value = this.layer1In.Value;
        this.layer2Out.Value = this.layer2In.Value;
        base.ActivateTrigger();
        base.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}

/// <summary>
/// Reads back the ignore setting for a layer pair, such as one set by an IgnoreLayerCollision
/// block, and branches on it.
/// </summary>
[VisualLogicBlock("GetIgnoreLayerCollision", "UnityEngine/Physics", ParentName="Physics Do")]
[VisualLogicBlockDescription(@"Physics.GetIgnoreLayerCollision()

Input parameters:
 - layer1 (Int32)
 - layer2 (Int32)

Output parameters:
 - layer1 (Int32)
 - layer2 (Int32)
 - result (Boolean)
")]
public class PhysicsGetIgnoreLayerCollisionDo : LogicBlock
{
    
    public Variable layer1In;
    
    public Variable layer1Out;
    
    public Variable layer2In;
    
    public Variable layer2Out;
    
    [Parameter(VariableType.Output, typeof(bool), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
        // Unity's layer collision settings form a symmetric matrix, so swapping layer1 and layer2
        // gives the same result.
        this.result.Value = Physics.GetIgnoreLayerCollision((int)this.layer1In.Value, (int)this.layer2In.Value);
        this.layer1Out.Value = this.layer1In.Value;
        this.layer2Out.Value = this.layer2In.Value;
        // A true result means collisions between the two layers are ignored, and it takes the
        // parameterless trigger; false fires FALSE.
        if ((bool)this.result.Value) {
            base.ActivateTrigger();
        }
        else {
            base.ActivateTrigger("FALSE");
        }
    }
}

}
