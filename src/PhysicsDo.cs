/*
 * Wraps single UnityEngine.Physics queries as visual logic blocks. Each class reads its In
 * variables, casts them to Unity types and runs one Physics call. It then stores the answer in
 * result (and hitInfoOut where present) and copies every input to its matching Out variable, and
 * only after that does it fire triggers. Blocks returning a bool register TRUE and FALSE and take
 * exactly one branch per run, while blocks returning an array register Exit and fire both the
 * default and custom triggers whatever the query found.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Physics.RaycastAll
	[VisualLogicBlockAttribute("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescriptionAttribute(@"Physics.RaycastAll()

Input parameters:
 - origin (Vector3)
 - direction (Vector3)

Output parameters:
 - origin (Vector3)
 - direction (Vector3)
 - result (RaycastHit[])
")]
	public class PhysicsRaycastAllDo5 : LogicBlock
	{
		/// <summary>
		/// Each In/Out pair carries one argument: the In value feeds the query, and the Out
		/// variable receives the same value afterward so connected blocks can read it from this
		/// block.
		/// </summary>
		public Variable originIn;
		public Variable originOut;
		public Variable directionIn;
		public Variable directionOut;
		/// <summary>
		/// Receives the RaycastHit[] from Physics.RaycastAll and is overwritten on every run; an
		/// empty array means the ray touched nothing.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			// Exit is the only trigger registered here; In() fires through the parameterless
			// ActivateTrigger call and the custom triggers rather than naming it.
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			// Both casts run before anything is written, so a failed cast stops the call with
			// result, the Out copies and the triggers untouched. With no distance argument the ray
			// has no length limit, so direction (0,0,2) finds the same colliders as (0,0,1).
			result.Value=Physics.RaycastAll((Vector3)originIn.Value, (Vector3)directionIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			// Triggers fire after every output is set and regardless of how many hits came back,
			// so a miss still continues the flow and downstream logic has to check the array
			// length itself.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true enables the custom triggers that ActivateCustomTriggers fires at the end
		/// of In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;     
		}
	}


// Physics.Linecast (v1)
[VisualLogicBlockDescriptionAttribute(@"Physics.Linecast()

Input parameters:
 - start (Vector3)
 - end (Vector3)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsLinecastDo : LogicBlock
	{
		/// <summary>
		/// start and end mark the two ends of the tested segment; start (0,0,0) and end (0,0,5)
		/// checks the 5-unit stretch along z.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="start")]
		public Variable startIn;
		
		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="start")]
		public Variable startOut;
		
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="end")]
		public Variable endIn;
		
		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="end")]
		public Variable endOut;
		
		/// <summary>
		/// Holds the Linecast answer, which In() reads back to choose the branch, so it must be
		/// written before the if.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Both outcomes are registered here; In() sends a hit through the parameterless
			// ActivateTrigger call and a miss through the named FALSE trigger.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			result.Value=Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			// Branches on the stored value rather than a local, so the decision always matches
			// what result exposes; exactly one trigger fires per run.
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}
	
// Physics.Linecast (v2)
[VisualLogicBlockDescriptionAttribute(@"Physics.Linecast()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - layerMask (Int32)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - layerMask (Int32)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsLinecastDo1 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="start")]
		public Variable startIn;

		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="start")]
		public Variable startOut;

		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="end")]
		public Variable endIn;

		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="end")]
		public Variable endOut;
		/// <summary>
		/// Carries the layer bit mask; its Out copy is written alongside the start and end copies.
		/// </summary>
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			
			// layerMask is a bit field of layers: 256 (1 << 8) tests only layer 8, and -1 sets
			// every bit so all layers count.
			result.Value=Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value, (Int32)layerMaskIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			// All pass-through copies happen before branching, so the TRUE and FALSE paths see the
			// same outputs.
			layerMaskOut.Value = layerMaskIn.Value;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}

// Physics.Linecast (v3)
[VisualLogicBlockDescriptionAttribute(@"Physics.Linecast()

Input parameters:
 - start (Vector3)
 - end (Vector3)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsLinecastDo2 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="start")]
		public Variable startIn;
		
		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="start")]
		public Variable startOut;
		
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="end")]
		public Variable endIn;
		
		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="end")]
		public Variable endOut;
		/// <summary>
		/// Receives the RaycastHit from the out argument on every run, hit or miss, so after a miss
		/// it no longer shows an earlier hit.
		/// </summary>
		public Variable hitInfoOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// A typed local gives the out argument a RaycastHit slot; its value is stored in
			// hitInfoOut after the call.
			RaycastHit hitinfo;
			result.Value=Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value, out hitinfo);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			// Written before the branch so the FALSE path also receives whatever the query left in
			// the out value on a miss.
			hitInfoOut.Value = hitinfo;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}
	
// Physics.Linecast (v4)
[VisualLogicBlockDescriptionAttribute(@"Physics.Linecast()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - layerMask (Int32)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - hitInfo (RaycastHit)
 - layerMask (Int32)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsLinecastDo3 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="start")]
		public Variable startIn;

		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="start")]
		public Variable startOut;

		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="end")]
		public Variable endIn;

		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="end")]
		public Variable endOut;
		/// <summary>
		/// Combines the hitInfo output with a layer mask; the out argument sits before the mask,
		/// following the Physics.Linecast parameter order.
		/// </summary>
		public Variable hitInfoOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			RaycastHit hitinfo;
			// Only colliders on layers whose bits are set in the mask can produce a hit or fill
			// hitinfo; a mask of 0 lets nothing be hit, so the FALSE branch fires.
			result.Value=Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value, out hitinfo, (Int32)layerMaskIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			hitInfoOut.Value = hitinfo;
			layerMaskOut.Value = layerMaskIn.Value;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}

// Physics.OverlapSphere (v1)
	[VisualLogicBlockDescriptionAttribute(@"Physics.OverlapSphere()

Input parameters:
 - position (Vector3)
 - radius (Single)
 - layerMask (Int32)

Output parameters:
 - position (Vector3)
 - radius (Single)
 - layerMask (Int32)
 - result (Collider[])
")]
	[VisualLogicBlockAttribute("OverlapSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsOverlapSphereDo : LogicBlock
	{
		/// <summary>
		/// position is the sphere's center; with radius 2 at (0,0,0), every collider touching or
		/// inside the 4-unit-wide sphere is returned.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="position")]
		public Variable positionIn;
		
		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="position")]
		public Variable positionOut;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		/// <summary>
		/// Receives the Collider[] from OverlapSphere, empty when nothing overlaps; like the ray
		/// block, In() never branches on emptiness.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// All three inputs are cast before the query runs, so a failed cast stops the call
			// with no output changed; the layer mask filters as in the Linecast blocks, with 256
			// keeping only layer 8.
			result.Value=Physics.OverlapSphere((Vector3)positionIn.Value, (Single)radiusIn.Value, (Int32)layerMaskIn.Value);
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			// Fires both trigger kinds with no condition, matching PhysicsRaycastAllDo5.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;     
		}
	}

// Physics.OverlapSphere (v2)
	[VisualLogicBlockAttribute("OverlapSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescriptionAttribute(@"Physics.OverlapSphere()

Input parameters:
 - position (Vector3)
 - radius (Single)

Output parameters:
 - position (Vector3)
 - radius (Single)
 - result (Collider[])
")]
	public class PhysicsOverlapSphereDo1 : LogicBlock
	{
		/// <summary>
		/// Same as the layer-masked sphere block but with no mask argument, so the call falls back
		/// to the OverlapSphere overload's own default mask.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(Vector3), Name="position")]
		public Variable positionIn;
		
		[ParameterAttribute(VariableType.Out, typeof(Vector3), Name="position")]
		public Variable positionOut;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// Each run replaces result with the new array; colliders found on an earlier run are
			// not merged in.
			result.Value=Physics.OverlapSphere((Vector3)positionIn.Value, (Single)radiusIn.Value);
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;     
		}
	}

// Physics.CapsuleCast (v1)
[VisualLogicBlockAttribute("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescriptionAttribute(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - result (Boolean)
")]
	public class PhysicsCapsuleCastDo : LogicBlock
	{
		/// <summary>
		/// point1 and point2 are the centers of the capsule's two end spheres: (0,0,0) and (0,2,0)
		/// with radius 0.5 give a capsule 3 units tall, from y -0.5 to 2.5, which is then swept
		/// along direction.
		/// </summary>
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable distanceIn;
		public Variable distanceOut;
		
		/// <summary>
		/// True when the swept capsule touches a collider within distance; In() reads it back to
		/// pick the branch.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// The capsule moves at most distance units along direction, so direction (1,0,0) with
			// distance 10 slides the shape up to 10 units along x. Inputs are cast in argument
			// order, and a failed cast stops the call before result is written.
			result.Value=Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, (Single)distanceIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}

// Physics.CapsuleCast (v2)
[VisualLogicBlockAttribute("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescriptionAttribute(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - result (Boolean)
")]
	public class PhysicsCapsuleCastDo1 : LogicBlock
	{
		/// <summary>
		/// Without a distance input, the sweep length is left to the CapsuleCast overload's
		/// default.
		/// </summary>
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			result.Value=Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			// Same single-branch rule as the other bool blocks: exactly one of the two triggers
			// fires after all copies are made.
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}

// Physics.CapsuleCast (v3)
[VisualLogicBlockAttribute("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescriptionAttribute(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
	public class PhysicsCapsuleCastDo2 : LogicBlock
	{
		/// <summary>
		/// Adds a layer mask to the distance-limited sweep; its Out copy is written with the other
		/// pass-throughs.
		/// </summary>
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			
			// A mask of -1 lets every layer block the sweep, while 256 limits it to layer 8;
			// distance still caps the travel as in PhysicsCapsuleCastDo.
			result.Value=Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, (Single)distanceIn.Value, (Int32)layerMaskIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}

// Physics.CapsuleCast (v4)
[VisualLogicBlockAttribute("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescriptionAttribute(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class PhysicsCapsuleCastDo3 : LogicBlock
	{
		/// <summary>
		/// Adds hitInfo to the distance-limited sweep; hitInfoOut is filled from the overload that
		/// takes out hitInfo before maxDistance.
		/// </summary>
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			RaycastHit hitinfo;
			// In this overload the out argument comes before distance; an out argument is always
			// assigned by the call, so the copy below is defined on both hit and miss.
			result.Value=Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, out hitinfo, (Single)distanceIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			// Set before branching, so the FALSE path gets the miss value rather than data from an
			// earlier run.
			hitInfoOut.Value = hitinfo;
			distanceOut.Value = distanceIn.Value;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}


// Physics.CapsuleCast (v5)
[VisualLogicBlockAttribute("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescriptionAttribute(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
	public class PhysicsCapsuleCastDo4 : LogicBlock
	{
		/// <summary>
		/// Same as the hitInfo sweep but without a distance input, so the sweep length falls to the
		/// overload's default.
		/// </summary>
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable hitInfoOut;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// Local RaycastHit for the out argument; copied into hitInfoOut once the call returns.
			RaycastHit hitinfo;
			result.Value=Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, out hitinfo);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			// Written unconditionally, before the one trigger that fires.
			hitInfoOut.Value = hitinfo;
			if ((bool)result.Value)
			 {
 				ActivateTrigger();
 			}
 			else
 			{
				ActivateTrigger("FALSE");
 			}
		}
	}


}
