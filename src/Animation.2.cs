/*
 * Wraps single UnityEngine.Animation calls as visual logic blocks, one class per method overload,
 * all listed under the UnityEngine/Animation category by the VisualLogicBlock attribute. Each
 * block's In entry trigger reads the target Animation from AnimationIn and calls the method with
 * arguments cast from the In variables. It then copies each input to its matching Out variable and
 * stores in result either the call's return value or, for methods that return nothing, the
 * instance itself. Most blocks register Exit and Error outputs and send a missing or destroyed
 * instance to Error with a message. The two Play blocks instead register TRUE and FALSE and choose
 * between them from Play's boolean result. Blocks share no state, since every value lives in a
 * block's own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Two attributes describe each block: VisualLogicBlockDescription holds the help text, and
	/// VisualLogicBlock gives the block's name, the UnityEngine/Animation category and the parent
	/// group it is listed under.
	/// </summary>
	[VisualLogicBlockDescription(@"Animation.AddClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)

Output parameters:
 - clip (AnimationClip)
 - newName (String)
 - firstFrame (Int32)
 - lastFrame (Int32)
")]
	[VisualLogicBlock("AddClip", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationAddClipDo2 : LogicBlock
	{
		/// <summary>
		/// Holds the Animation the block acts on; In reads it with an as cast, so a value of any
		/// other type is handled the same way as null.
		/// </summary>
		public Variable AnimationIn;		

		/// <summary>
		/// Written only on the Error path, with a fixed message; the success path leaves whatever
		/// value it already held.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Input/output pairs: each In variable feeds one AddClip argument, and its Out twin
		/// receives the same object after the call, so later blocks can read the arguments without
		/// wiring back to their sources.
		/// </summary>
		public Variable clipIn;
		public Variable clipOut;
		public Variable newNameIn;
		public Variable newNameOut;
		public Variable firstFrameIn;
		public Variable firstFrameOut;
		public Variable lastFrameIn;
		public Variable lastFrameOut;
		/// <summary>
		/// Set to the Animation instance itself because AddClip returns nothing, which lets the
		/// instance be passed on from this block's output.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Registers the two outgoing triggers; Error is the name fired by the null-instance
			// branch in In, so renaming it here needs the same change there.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a missing value or one of another type, and the
			// comparison below uses UnityEngine.Object's overloaded equality, which also treats a
			// destroyed component as null.
			Animation AnimationTemp = AnimationIn.Value as Animation;			
			if (AnimationTemp == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				// Returning right after the Error trigger leaves the success outputs untouched, so
				// they keep any values from an earlier run.
				ActivateTrigger("Error");
				return;
			} 

			// Arguments are unboxed with direct casts: firstFrameIn and lastFrameIn must hold
			// boxed Int32 values, since a null or a boxed long throws here before any output is
			// written. For example, clip C, newName "part", firstFrame 10 and lastFrame 30 add a
			// state named part that plays frames 10 to 30 of C.
			AnimationTemp.AddClip((AnimationClip)clipIn.Value, (String)newNameIn.Value, (Int32)firstFrameIn.Value, (Int32)lastFrameIn.Value);
			// Outputs are written only after the call returns and before the trigger is activated,
			// so anything reached through the trigger reads this run's values; with the example
			// above they become C, part, 10, 30 and the instance.
			clipOut.Value = clipIn.Value;
			newNameOut.Value = newNameIn.Value;
			firstFrameOut.Value = firstFrameIn.Value;
			lastFrameOut.Value = lastFrameIn.Value;
			result.Value = AnimationTemp;
			// The argument-less trigger call is the success exit, reached only when the instance
			// check passed and AddClip did not throw.
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.RemoveClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)

Output parameters:
 - clip (AnimationClip)
")]
	[VisualLogicBlock("RemoveClip", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationRemoveClipDo : LogicBlock
	{
		public Variable AnimationIn;		

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Takes a clip object; the cast to AnimationClip throws if the value is some other
		/// non-null type, while null passes through the cast unchanged.
		/// </summary>
		public Variable clipIn;
		public Variable clipOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation AnimationTemp = AnimationIn.Value as Animation;			
			if (AnimationTemp == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Removes by clip object, as opposed to AnimationRemoveClipDo1 below, which removes by
			// name; both are published as RemoveClip and told apart by their parameters.
			AnimationTemp.RemoveClip((AnimationClip)clipIn.Value);
			clipOut.Value = clipIn.Value;
			// RemoveClip returns nothing, so result carries the instance forward as in the AddClip
			// block.
			result.Value = AnimationTemp;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.RemoveClip()

Input parameters:
 - Animation Instance (Animation)
 - clipName (String)

Output parameters:
 - clipName (String)
")]
	[VisualLogicBlock("RemoveClip", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationRemoveClipDo1 : LogicBlock
	{
		public Variable AnimationIn;		

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Clip name as a string; casting a null value to String does not throw, so null reaches
		/// RemoveClip as is.
		/// </summary>
		public Variable clipNameIn;
		public Variable clipNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation AnimationTemp = AnimationIn.Value as Animation;			
			if (AnimationTemp == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Name-based overload of RemoveClip; the name is echoed to clipNameOut only after the
			// call returns.
			AnimationTemp.RemoveClip((String)clipNameIn.Value);
			clipNameOut.Value = clipNameIn.Value;
			result.Value = AnimationTemp;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.GetClipCount()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetClipCount", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationGetClipCountDo : LogicBlock
	{
		public Variable AnimationIn;		

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declared as an Int32 output parameter, unlike the untyped result variables in the blocks
		/// that wrap methods returning nothing.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation AnimationTemp = AnimationIn.Value as Animation;			
			if (AnimationTemp == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Stores the count boxed as an Int32, so a reader has to unbox it as int, not as long.
			result.Value = AnimationTemp.GetClipCount();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// The Play blocks register TRUE and FALSE instead of Exit and Error and pick the outgoing
	/// trigger from the value Play returns.
	/// </summary>
	[VisualLogicBlock("Play", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - mode (AnimationPlayMode)

Output parameters:
 - mode (AnimationPlayMode)
 - result (Boolean)
")]
	public class AnimationPlayDo4 : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Must hold a boxed AnimationPlayMode; a null value throws when unboxed at the Play call.
		/// </summary>
		public Variable modeIn;
		public Variable modeOut;
		[Parameter(VariableType.OutputParameter, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered here; FALSE is fired by name when Play returns
			// false.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = (Animation)AnimationIn.Value;

			// Play without a clip name targets the component's default clip, with the mode
			// deciding which other playing animations are stopped; its boolean return is boxed
			// into result.
			result.Value = animation.Play((AnimationPlayMode)modeIn.Value);
			modeOut.Value = modeIn.Value;

			// Branches on the value just stored: true goes through the argument-less trigger call,
			// false through the named FALSE trigger. For example, Play returning false writes
			// false to result, copies the mode out and fires FALSE.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - mode (AnimationPlayMode)

Output parameters:
 - animation (String)
 - mode (AnimationPlayMode)
 - result (Boolean)
")]
	[VisualLogicBlock("Play", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationPlayDo5 : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Name of the clip to play; the lowercase animationIn is a separate field from
		/// AnimationIn, which holds the component.
		/// </summary>
		public Variable animationIn;
		public Variable animationOut;
		public Variable modeIn;
		public Variable modeOut;
		[Parameter(VariableType.OutputParameter, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = (Animation)AnimationIn.Value;

			// Plays the clip with the given name, and result receives Play's boolean, which then
			// chooses the outgoing trigger as in AnimationPlayDo4.
			result.Value = animation.Play((String)animationIn.Value, (AnimationPlayMode)modeIn.Value);
			animationOut.Value = animationIn.Value;
			modeOut.Value = modeIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockDescription(@"Animation.SyncLayer()

Input parameters:
 - Animation Instance (Animation)
 - layer (Int32)

Output parameters:
 - layer (Int32)
")]
	[VisualLogicBlock("SyncLayer", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationSyncLayerDo : LogicBlock
	{
		public Variable AnimationIn;		

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Layer number, which has to be a boxed Int32 for the unboxing cast in In.
		/// </summary>
		public Variable layerIn;
		public Variable layerOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation AnimationTemp = AnimationIn.Value as Animation;			
			if (AnimationTemp == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Asks Unity to synchronize the playback speeds of the animations on that layer; the
			// call returns nothing, so result again carries the instance.
			AnimationTemp.SyncLayer((Int32)layerIn.Value);
			layerOut.Value = layerIn.Value;
			result.Value = AnimationTemp;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.GetEnumerator()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (IEnumerator)
")]
	[VisualLogicBlock("GetEnumerator", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	public class AnimationGetEnumeratorDo : LogicBlock
	{
		public Variable AnimationIn;		

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Untyped output that receives the IEnumerator returned by the component.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation AnimationTemp = AnimationIn.Value as Animation;			
			if (AnimationTemp == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Stored without being advanced, so the first MoveNext is left to whichever block
			// reads result.
			result.Value = AnimationTemp.GetEnumerator();
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetClip", "UnityEngine" + "/" + "Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescription(@"Animation.GetClip()

Input parameters:
 - Animation Instance (Animation)
 - name (String)

Output parameters:
 - name (String)
 - result (AnimationClip)
")]
	public class AnimationGetClipDo : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Unlike the earlier blocks, the name pair carries Parameter attributes declaring it as
		/// string input and output, both shown under the same label, name.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(string), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.OutputParameter, typeof(string), Name = "name")]
		public Variable nameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;			
			if (animation == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// GetClip's return value goes to result without a check, so a name with no matching
			// clip still takes the success path with whatever GetClip returned.
			result.Value = animation.GetClip((String)nameIn.Value);
			nameOut.Value = nameIn.Value;			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Grouped under [Inherited] Animation Do, since GetComponent is declared on Component, which
	/// Animation inherits; [Obsolete] makes the compiler warn wherever this class is referenced in
	/// code.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine" + "/" + "Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescription(@"Animation.GetComponent()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class AnimationGetComponentDo : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputParameter, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutputParameter, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutputParameter, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;			
			if (animation == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// The Type overload returns a component of that type from the same GameObject as the
			// animation, or null if there is none, and the success path is taken either way.
			result.Value = animation.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;			
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponent", "UnityEngine" + "/" + "Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescription(@"Animation.GetComponent()

Input parameters:
 - Animation Instance (Animation)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class AnimationGetComponentDo1 : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Here type is a string holding a type name, in contrast to the Type-based block above.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutputParameter, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutputParameter, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;			
			if (animation == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// String overload of GetComponent, which looks the component up by type name; its
			// result is stored without a check, like the Type version.
			result.Value = animation.GetComponent((String)typeIn.Value);
			typeOut.Value = typeIn.Value;			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.GetComponentInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine" + "/" + "Animation", ParentName = "[Inherited] Animation Do")]
	[Obsolete]
	public class AnimationGetComponentInChildrenDo : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputParameter, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputParameter, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.OutputParameter, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;			
			if (animation == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Searches the animation's GameObject and its children for a component of type t and
			// returns a single Component, unlike the plural blocks below, which return arrays.
			result.Value = animation.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;			
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine" + "/" + "Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescription(@"Animation.GetComponentsInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class AnimationGetComponentsInChildrenDo : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputParameter, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputParameter, typeof(Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// Typed as a Component array, which is stored exactly as Unity returns it.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;			
			if (animation == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// Without an includeInactive argument, this overload leaves out components on inactive
			// GameObjects; AnimationGetComponentsInChildrenDo1 exposes that choice.
			result.Value = animation.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.GetComponentsInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine" + "/" + "Animation", ParentName = "[Inherited] Animation Do")]
	[Obsolete]
	public class AnimationGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputParameter, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputParameter, typeof(Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// includeInactive must hold a boxed bool, since a null value throws when unboxed in In.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.OutputParameter, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.OutputParameter, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;			
			if (animation == null)
			{				
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			} 

			// With includeInactive true, the search also returns components on inactive children.
			// For example, one active and one inactive child each holding t, and none on the
			// animation's own object, give two elements with true and one with false.
			result.Value = animation.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;			
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription(@"Animation.GetComponents()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine" + "/" + "Animation", ParentName = "[Inherited] Animation Do")]
	[Obsolete]
	public class AnimationGetComponentsDo : LogicBlock
	{
		public Variable AnimationIn;	

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputParameter, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutputParameter, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutputParameter, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;
			if (animation == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Returns every component of the type on the animation's own GameObject, without
			// searching children, as a Component array stored without a check.
			result.Value = animation.GetComponents((Type) typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
