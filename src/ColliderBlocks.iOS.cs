/*
 * Each class exposes one member of a Unity Collider as a visual logic block: it reads a Collider
 * from ColliderIn, then reads or writes a property or calls a method, and writes the results to
 * its output Variables. OnInitializeDefaultData registers the named output triggers, and the
 * EntryTrigger-marked In method does the work and then fires one of them. Most blocks convert the
 * input with an `as` cast and send a null or non-Collider input down the "Error" trigger with a
 * fixed message. Setters also pass the same Collider out on ColliderOut, and method blocks echo
 * their arguments back out. The Raycast block differs: it casts directly and branches on its
 * boolean result through "TRUE" and "FALSE" triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
// ================================================================================================

	[VisualLogicBlock("gameObject", "UnityEngine/Collider", ParentName="[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Collider")]
    [Obsolete]
	public class CollidergameObjectGet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		/// <summary>
		/// Written only on the Error path, always with the same fixed text; the success path leaves
		/// it alone.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Declares the triggers this block can fire; the names registered here are the strings
		/// later handed to ActivateTrigger, such as "Error" in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Registered first, ahead of "Error"; In fires the success path through the
			// parameterless ActivateTrigger call rather than by naming this trigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// The attribute marks In as the method run when the block is entered; everything the block
		/// does happens inside this one call.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
            // The `as` cast gives null both for an empty input and for a value of another type;
            // for example, a GameObject wired in here gives null and takes the Error branch.
            Collider collider = ColliderIn.Value as Collider;
			// Computed once so both branches test the same flag; the else-if branch below
			// therefore covers exactly the non-null case.
			bool error = (collider == null);
		
			if (error)
			{
				// The message is stored before the trigger fires, so whatever runs from "Error"
				// can already read it.
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// Component.gameObject is the object this collider is attached to, not a copy.
				gameobjectOut.Value = collider.gameObject;
				// Output first, trigger second: the value must be in place before the next block
				// runs.
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("tag", "UnityEngine/Collider", ParentName="[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return tag (String) property of Collider")]
    [Obsolete]
	public class CollidertagGet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		/// <summary>
		/// Same fixed message as the other Collider blocks, so the text alone does not tell which
		/// block failed.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Same two triggers as the gameObject getter; only the property read in In differs.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // An input that is not a Collider is treated the same as null.
            Collider collider = ColliderIn.Value as Collider;
			bool error = (collider == null);
		
			if (error)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// Component.tag reads the tag of the GameObject the collider sits on, so every
				// component on that object reports the same value.
				tagOut.Value = collider.tag;
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("tag", "UnityEngine/Collider", ParentName="[Inherited] Collider Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of Collider")]
    [Obsolete]
	public class CollidertagSet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Read only on the success path, where it is cast to string.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		
		// OUTPUT =========================================
		public Variable ColliderOut;
		/// <summary>
		/// Set only when ColliderIn is empty or not a Collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Registers "Exit" and "Error"; this setter has no separate path for a rejected tag value.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Only ColliderIn is checked here; tagIn is not validated before the write.
            Collider collider = ColliderIn.Value as Collider;
			bool error = (collider == null);
		
			if (error)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// A null input casts to a null string, while a non-string value throws
				// InvalidCastException at this cast, before ColliderOut is written. The tag
				// belongs to the GameObject, so the change is seen through every component on it.
				collider.tag = (string)tagIn.Value;
				// Hands the same instance onward so another block can keep working on the modified
				// collider without rewiring the input.
				ColliderOut.Value = collider;
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("name", "UnityEngine/Collider", ParentName="[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return name (String) property of Collider")]
    [Obsolete]
	public class CollidernameGet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		/// <summary>
		/// Filled only when the input is missing or of the wrong type.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Trigger names must stay in step with the strings used by ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // The read below happens only after this cast succeeds.
            Collider collider = ColliderIn.Value as Collider;
			bool error = (collider == null);
		
			if (error)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// Object.name on a component returns its GameObject's name.
				nameOut.Value = collider.name;
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("name", "UnityEngine/Collider", ParentName="[Inherited] Collider Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Collider")]
    [Obsolete]
	public class CollidernameSet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Cast to string in In; a null value passes through as null.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		
		// OUTPUT =========================================
		public Variable ColliderOut;
		/// <summary>
		/// Holds the null-input message only.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Same trigger set as every getter and setter in this group.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // If the cast fails, neither the name nor ColliderOut is written.
            Collider collider = ColliderIn.Value as Collider;
			bool error = (collider == null);
		
			if (error)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// Renames the GameObject itself, so every component on it reports the new name.
				collider.name = (string)nameIn.Value;
				// Written after the rename, so the next block receives the collider as it is after
				// the change.
				ColliderOut.Value = collider;
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("hideFlags", "UnityEngine/Collider", ParentName="[Inherited] Collider Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Collider")]
    [Obsolete]
	public class ColliderhideFlagsGet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		/// <summary>
		/// Written only on the failure branch.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// "Error" is the only non-success path this block fires.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Requires an actual Collider, not just a Component.
            Collider collider = ColliderIn.Value as Collider;
			bool error = (collider == null);
		
			if (error)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// hideFlags belongs to the Collider object itself, so this reads the collider's
				// flags, not its GameObject's.
				hideflagsOut.Value = collider.hideFlags;
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("hideFlags", "UnityEngine/Collider", ParentName="[Inherited] Collider Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Collider")]
    [Obsolete]
	public class ColliderhideFlagsSet : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Typed as HideFlags, so the value is unboxed rather than converted.
		/// </summary>
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		// OUTPUT =========================================
		public Variable ColliderOut;
		/// <summary>
		/// Used only when the collider input is unusable.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// The registered names must match the strings fired in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Null or wrong-type input stops the block before any flags are changed.
            Collider collider = ColliderIn.Value as Collider;
			bool error = (collider == null);
		
			if (error)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
			}
			else if (error == false)
			{
				// Unboxing a null value throws NullReferenceException here; the Error trigger
				// covers only the collider check above.
				collider.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Passes the same collider onward after its flags change.
				ColliderOut.Value = collider;
				ActivateTrigger();
		    }
		}
	}

// ================================================================================================

	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/Collider", ParentName="Collider Do")]
	[VisualLogicBlockDescription(@"Collider.ClosestPointOnBounds()

Input parameters:
 - Collider Instance (Collider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	public class ColliderClosestPointOnBoundsDo : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Sits with the inputs but is declared as an output; it carries the null-instance message.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Unboxed to Vector3 in In, so a null value throws after the collider check has passed.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		/// <summary>
		/// Receives the point computed by Collider.ClosestPointOnBounds.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
		public Variable result;


		/// <summary>
		/// Registers the usual Exit/Error pair; only a missing collider leads to "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Null or wrong-type input ends the method through the early return below, so no
            // output is written.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// Clamps the position to the collider's axis-aligned bounding box. For bounds from
			// (0,0,0) to (2,2,2), position (5,1,1) gives (2,1,1); a point inside the box comes
			// back unchanged.
			result.Value = collider.ClosestPointOnBounds( (Vector3)positionIn.Value );
			// Echoes the boxed input object as it is, so later blocks can read the argument that
			// was used.
			positionOut.Value = positionIn.Value;
			// Called only after both outputs are assigned.
			ActivateTrigger();
		}
	}

// ================================================================================================

	[VisualLogicBlock("Raycast", "UnityEngine/Collider", ParentName="Collider Do")]
	[VisualLogicBlockDescription(@"Collider.Raycast()

Input parameters:
 - Collider Instance (Collider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class ColliderRaycastDo : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Declared and described, but In never writes to it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Unboxed to Ray in In; there is no type check before the cast.
		/// </summary>
		public Variable rayIn;
		/// <summary>
		/// Unboxed as Single, so the boxed value must be a float; a boxed double or int throws
		/// InvalidCastException.
		/// </summary>
		public Variable distanceIn;
		
		// OUTPUT =========================================
		public Variable rayOut;
		/// <summary>
		/// Holds the RaycastHit struct filled by the call.
		/// </summary>
		public Variable hitInfoOut;
		public Variable distanceOut;
		/// <summary>
		/// Also controls which trigger fires at the end of In.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;


		/// <summary>
		/// Unlike the other blocks, this one has no "Error" trigger; its outcome is split by hit or
		/// miss.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
            // A direct cast: a non-Collider value throws InvalidCastException, and a null value
            // leaves collider null, so the call below throws NullReferenceException.
            Collider collider = (Collider)ColliderIn.Value;
			RaycastHit hitInfoResult;
			// Collider.Raycast tests only this collider and ignores all others. Example: a ray
			// from the origin along +z and a unit sphere centred at z=10 give false with distance
			// 5, and true with distance 20, where hitInfo.distance is 9.
			result.Value = collider.Raycast( (Ray)rayIn.Value, out hitInfoResult, (Single)distanceIn.Value );
			rayOut.Value = rayIn.Value;
			// Stored even on a miss, when the struct holds default values.
			hitInfoOut.Value = hitInfoResult;
			// Echoes the boxed distance unchanged.
			distanceOut.Value = distanceIn.Value;
			// Re-reads the boolean just stored in result. A hit takes the parameterless call, and
			// a miss fires "FALSE" by name.
			if ( (bool)result.Value ) { ActivateTrigger(); }
			else { ActivateTrigger("FALSE"); }
		}
	}

// ================================================================================================

	[VisualLogicBlock("GetComponent", "UnityEngine/Collider", ParentName="[Inherited] Collider Do")]
	[VisualLogicBlockDescription(@"Collider.GetComponent()

Input parameters:
 - Collider Instance (Collider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
	public class ColliderGetComponentDo : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Holds the fixed null-instance message only.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// A System.Type object, passed straight to Component.GetComponent.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;


		/// <summary>
		/// A missing component does not lead to "Error"; only a missing collider does.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Null or wrong-type input returns early, before typeIn is read.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// Searches only the collider's own GameObject. If no such component exists, result is
			// null and the success trigger still fires.
			result.Value = collider.GetComponent( (Type)typeIn.Value );
			// Passes the requested type through for later blocks.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

// ================================================================================================

	[VisualLogicBlock("GetComponent", "UnityEngine/Collider", ParentName="[Inherited] Collider Do")]
	[VisualLogicBlockDescription(@"Collider.GetComponent()

Input parameters:
 - Collider Instance (Collider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
	public class ColliderGetComponentDo1 : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Set only when the collider input is unusable.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// A type name string, not a Type object.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;


		/// <summary>
		/// Same trigger pair as the Type-based GetComponent block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // The only check before the string lookup.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// The string overload of GetComponent looks the component up by its type name; an
			// unmatched name gives a null result, not the Error path.
			result.Value = collider.GetComponent( (string)typeIn.Value );
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

// ================================================================================================

	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Collider", ParentName="[Inherited] Collider Do")]
	[VisualLogicBlockDescription(@"Collider.GetComponentInChildren()

Input parameters:
 - Collider Instance (Collider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
	public class ColliderGetComponentInChildrenDo : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Written only on the null-collider branch.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The Type to search for in the collider's hierarchy.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;


		/// <summary>
		/// Only a missing collider fires "Error"; an unfound component still exits normally.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Stops before the search when the input is missing.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// Searches the collider's own GameObject and then its descendants, returning the first
			// match; with this overload, inactive children are not searched.
			result.Value = collider.GetComponentInChildren( (Type)tIn.Value );
			// Echoes the requested type.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

// ================================================================================================

	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider", ParentName="[Inherited] Collider Do")]
	[VisualLogicBlockDescription(@"Collider.GetComponentsInChildren()

Input parameters:
 - Collider Instance (Collider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
	public class ColliderGetComponentsInChildrenDo : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Null-collider message only.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Each component of this type in the hierarchy is collected.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;


		/// <summary>
		/// Exit/Error pair, as in the single-result search.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Early exit on bad input, before any array is built.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// Returns an array, which is empty rather than null when nothing matches; an empty
			// array still takes the success path.
			result.Value = collider.GetComponentsInChildren( (Type)tIn.Value );
			// Echoes the type argument.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}

// ================================================================================================

	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider", ParentName="[Inherited] Collider Do")]
	[VisualLogicBlockDescription(@"Collider.GetComponentsInChildren()

Input parameters:
 - Collider Instance (Collider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
	public class ColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Written only when ColliderIn is unusable.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Component type to collect from the hierarchy.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		/// <summary>
		/// Unboxed as bool in In, so a null value throws after the collider check.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// Echo of the flag, so the next block can see which search was made.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		/// <summary>
		/// Array of every matching component found.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;


		/// <summary>
		/// Same trigger pair as the one-argument variant.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Only the collider is validated before both arguments are unboxed.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// With includeInactive true, components on inactive children are included too; with
			// false, this behaves like the one-argument overload.
			result.Value = collider.GetComponentsInChildren( (Type)tIn.Value, (bool)includeInactiveIn.Value );
			// Both arguments are echoed after the search so the outputs describe the call just
			// made.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

// ================================================================================================

	[VisualLogicBlock("GetComponents", "UnityEngine/Collider", ParentName="[Inherited] Collider Do")]
	[VisualLogicBlockDescription(@"Collider.GetComponents()

Input parameters:
 - Collider Instance (Collider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
	public class ColliderGetComponentsDo : LogicBlock
	{
		// INPUT ==========================================
		public Variable ColliderIn;
		/// <summary>
		/// Null-collider message only.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Type of the components to collect.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		// OUTPUT =========================================
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// Holds the components found on the collider's own GameObject.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;


		/// <summary>
		/// As in the other component searches, only a missing collider leads to "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Returns early without touching result when the input is missing.
            Collider collider = ColliderIn.Value as Collider;
            if ( collider == null )
			{
					errorMessage.Value = "Collider Instance is NULL";
					ActivateTrigger("Error");
					return;
			}			
			// Looks only at the collider's own GameObject, not its children, and returns every
			// matching component in an array, which may be empty.
			result.Value = collider.GetComponents( (Type)typeIn.Value );
			// Echoes the requested type for later blocks.
			typeOut.Value = typeIn.Value;
			// Fired only after both outputs are assigned.
			ActivateTrigger();
		}
	}
























}
