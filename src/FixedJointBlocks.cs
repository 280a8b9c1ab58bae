/*
 * Each class wraps one FixedJoint member as a visual logic block: it reads an inherited property,
 * writes one, or calls a component-lookup method on the joint passed in FixedJointIn. All the
 * blocks follow the same sequence. OnInitializeDefaultData registers the Exit and Error output
 * triggers. The In entry trigger casts the input and sends a missing joint to Error with a
 * message. Otherwise it copies results into the output variables and then calls ActivateTrigger.
 * The three Set blocks also pass the joint itself out through FixedJointOut so later blocks can
 * keep working on the same instance.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Exposes the joint's particleEmitter as an output; ParentName groups it with the other
	/// inherited getters under the FixedJoint category.
	/// </summary>
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of FixedJoint")]
	[Obsolete]
	public class FixedJointparticleEmitterGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Holds the joint to read from; In accepts any value here but only continues past the
		/// check when it is a FixedJoint.
		/// </summary>
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		
		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds whatever an
		/// earlier failed run left in it.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// The Error trigger registered here is the one In fires by name when the input is missing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both when nothing is connected and when the value is some
			// other type, so one check covers both; Unity's overloaded equality also makes a
			// destroyed joint compare equal to null here.
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				// The message is set before the trigger fires so blocks on the Error path can read
				// it, while particleemitterOut keeps its previous value.
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The output is written before the trigger fires so whatever runs next sees the fresh
			// value.
			particleemitterOut.Value = fixedjointLocal.particleEmitter;
			
			
			// Called with no trigger name, unlike the Error path above.
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same shape as the particleEmitter getter but reads particleSystem; it has no Obsolete
	/// attribute, so referencing it in code raises no compiler warning.
	/// </summary>
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of FixedJoint")]
	public class FixedJointparticleSystemGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The returned value is passed through unchecked, so a null result still leaves
			// through the non-error path.
			particlesystemOut.Value = fixedjointLocal.particleSystem;
			
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Gives access to the GameObject the joint is attached to, letting later blocks reach that
	/// object's other components.
	/// </summary>
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of FixedJoint")]
	[Obsolete]
	public class FixedJointgameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			gameobjectOut.Value = fixedjointLocal.gameObject;
			
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Reads the tag; Component.tag reports the tag of the owning GameObject, so every component on
	/// that object returns the same value.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of FixedJoint")]
	[Obsolete]
	public class FixedJointtagGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			tagOut.Value = fixedjointLocal.tag;
			
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Writes the tag and hands the same joint on, so it can be chained with the other Set blocks.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of FixedJoint")]
	[Obsolete]
	public class FixedJointtagSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		/// <summary>
		/// Expected to hold a string; anything else fails at the explicit cast in In.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		
		/// <summary>
		/// Written only after a successful write, so on the Error path it keeps its previous value.
		/// </summary>
		public Variable FixedJointOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The explicit cast throws InvalidCastException if the input holds a non-string, and
			// that exception bypasses the Error trigger; Unity also rejects tags that are not
			// defined in the project's tag list.
			fixedjointLocal.tag = (String)tagIn.Value;
			
			
			// Returning the same instance lets a chain of Set blocks act on one joint without
			// re-reading it from elsewhere.
			FixedJointOut.Value = fixedjointLocal;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Reads the name; for a component, Object.name is the name of the GameObject it sits on.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of FixedJoint")]
	[Obsolete]
	public class FixedJointnameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			nameOut.Value = fixedjointLocal.name;
			
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Renames through the component, which renames the owning GameObject and so changes the name
	/// seen by all of that object's components.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of FixedJoint")]
	[Obsolete]
	public class FixedJointnameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		
		public Variable FixedJointOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// A non-string input throws at this cast instead of reaching the Error trigger.
			fixedjointLocal.name = (String)nameIn.Value;
			
			
			FixedJointOut.Value = fixedjointLocal;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Reads hideFlags, which control editor visibility and saving of the joint itself rather than
	/// of its GameObject.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of FixedJoint")]
	[Obsolete]
	public class FixedJointhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The enum value is boxed into the Variable, so readers must unbox it as HideFlags.
			hideflagsOut.Value = fixedjointLocal.hideFlags;
			
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Writes hideFlags on the joint and passes the joint on through FixedJointOut.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of FixedJoint")]
	[Obsolete]
	public class FixedJointhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable FixedJointOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// This is an unboxing cast, so a null input throws NullReferenceException and a boxed
			// value of an unrelated type throws InvalidCastException, neither of which reaches the
			// Error trigger.
			fixedjointLocal.hideFlags = (HideFlags)hideFlagsIn.Value;
			
			
			FixedJointOut.Value = fixedjointLocal;
			
			this.ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Looks up a component of the given Type on the joint's GameObject; the input type is echoed
	/// to an output so later blocks can reuse it.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[VisualLogicBlockDescriptionAttribute(@"FixedJoint.GetComponent()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class FixedJointGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Expected to hold a System.Type; the In method casts it explicitly before the lookup.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// When the GameObject has no component of the requested type, result receives null and
			// control still goes out the normal path rather than Error.
			result.Value = fixedjointLocal.GetComponent((System.Type)typeIn.Value);
			// The type is echoed after the lookup, so it is only set on the success path.
			typeOut.Value = typeIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Variant of GetComponent that takes the component type by name as a string instead of as a
	/// Type.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[VisualLogicBlockDescriptionAttribute(@"FixedJoint.GetComponent()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class FixedJointGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The lookup uses the name string; if no component matches, result is null and the
			// normal trigger still fires.
			result.Value = fixedjointLocal.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			this.ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Finds the first component of type t on the joint's GameObject or any of its descendants.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[VisualLogicBlockDescriptionAttribute(@"FixedJoint.GetComponentInChildren()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class FixedJointGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The one-argument overload searches the joint's own GameObject first and then its
			// children, skipping inactive GameObjects; the first match wins.
			result.Value = fixedjointLocal.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Collects every component of type t on the joint's GameObject and its descendants into an
	/// array.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[VisualLogicBlockDescriptionAttribute(@"FixedJoint.GetComponentsInChildren()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class FixedJointGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The array includes matches on the joint's own GameObject as well as its children;
			// with no match it is empty rather than null.
			result.Value = fixedjointLocal.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same search as the previous block, but includeInactive chooses whether deactivated children
	/// are searched too.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[VisualLogicBlockDescriptionAttribute(@"FixedJoint.GetComponentsInChildren()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class FixedJointGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		
		/// <summary>
		/// Expected to hold a boxed bool; In unboxes it, so null or another type throws before any
		/// output is written.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		
		[ParameterAttribute(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// For example, with includeInactive set to true, a component on a deactivated child is
			// included; with false, that component is left out.
			result.Value = fixedjointLocal.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are echoed only after the call succeeds, in the same order as the
			// parameters.
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			this.ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Returns every component of the given Type on the joint's own GameObject, without searching
	/// children.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[VisualLogicBlockDescriptionAttribute(@"FixedJoint.GetComponents()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class FixedJointGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable FixedJointIn;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.FixedJoint fixedjointLocal = FixedJointIn.Value as UnityEngine.FixedJoint;
			
			if (fixedjointLocal == null)
			{
				errorMessage.Value = "FixedJoint Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Because FixedJoint derives from Joint, asking for typeof(Joint) returns an array
			// that contains at least this joint itself.
			result.Value = fixedjointLocal.GetComponents((System.Type)typeIn.Value);
			// The type output mirrors the input so a following block can reuse the same type
			// without another connection to the source.
			typeOut.Value = typeIn.Value;
			
			this.ActivateTrigger();
		}
	}
}
