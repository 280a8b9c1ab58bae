/*
 * Exposes nine PhysicMaterial properties to a visual logic graph as pairs of blocks, one that
 * reads the property and one that writes it. Every block registers an Exit and an Error trigger,
 * and its In entry first takes a material from PhysicMaterialIn. A missing or mistyped material
 * writes a message to errorMessage and fires Error, leaving every output untouched. Otherwise a
 * Get block copies the property into its output variable, and a Set block writes its input value
 * into the material and passes the same material reference on to PhysicMaterialOut. In both cases
 * the parameterless trigger fires last.
 */
using System;
using System.Runtime.CompilerServices;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get half of the dynamicFriction pair. Its attributes share the name and category path with
	/// the Set class below and differ only in ParentName and description.
	/// </summary>
	[VisualLogicBlock("dynamicFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return dynamicFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialdynamicFrictionGet : LogicBlock
	{
		/// <summary>
		/// Input slot. Only a value that is a PhysicMaterial passes the check in In; anything else,
		/// including null, is treated as a missing material.
		/// </summary>
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Receives the float read from the material. It is written only on the success path, so
		/// after an Error run it keeps whatever value it held before.
		/// </summary>
		public Variable dynamicfrictionOut;
		/// <summary>
		/// Carries the failure text out of the block. In writes it before firing Error, so blocks
		/// wired to that trigger can already read the message.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares both output triggers by name. The string passed to ActivateTrigger on the
		/// failure path must match the Error name registered here.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			// Constant compared with the check result below. When that branch is reached the check
			// is already true, so the comparison always succeeds.
			const bool traceBack = true;
			// The as cast yields null both for an empty slot and for any object that is not a
			// PhysicMaterial, so both cases end in the same error.
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			// PhysicMaterial derives from UnityEngine.Object, whose overloaded != also treats a
			// destroyed material as null, so a material destroyed earlier in the graph fails here
			// too.
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				// Returning here leaves dynamicfrictionOut and every other output exactly as they
				// were.
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The float is stored before the trigger fires, so connected blocks read the fresh
				// value rather than a stale one.
				dynamicfrictionOut.Value = phyMatIn.dynamicFriction;
				// Reached only after the output is written; an Error run never gets here.
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Set half of the dynamicFriction pair: it writes a float into the material and forwards that
	/// material.
	/// </summary>
	[VisualLogicBlock("dynamicFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets dynamicFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialdynamicFrictionSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Must hold a value that casts to float. The Error path checks only the material, so a bad
		/// value here is not caught by it.
		/// </summary>
		public Variable dynamicFrictionIn;
		/// <summary>
		/// Receives the same material reference as PhysicMaterialIn, not a copy, so a chain of Set
		/// blocks keeps editing one object.
		/// </summary>
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// PhysicMaterial is a reference type, so this change is visible to everything
				// holding the material, not only to the output slot.
				phyMatIn.dynamicFriction = (float)dynamicFrictionIn.Value;
				// Assigned after the write. With a material at 0.6 and an input of 0.2, the
				// material in both the input and output slots then reports 0.2.
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads staticFriction using the same null check and trigger order as the dynamicFriction
	/// reader.
	/// </summary>
	[VisualLogicBlock("staticFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return staticFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFrictionGet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Holds the float read from staticFriction; it is left unchanged when In takes the Error
		/// path.
		/// </summary>
		public Variable staticfrictionOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			// A null value and a non-PhysicMaterial value both become null here and take the Error
			// branch.
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Written before the trigger so downstream blocks see this read.
				staticfrictionOut.Value = phyMatIn.staticFriction;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes staticFriction, then forwards the material it changed.
	/// </summary>
	[VisualLogicBlock("staticFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets staticFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFrictionSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Cast to float below; the null check covers only the material, not this value.
		/// </summary>
		public Variable staticFrictionIn;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Edits the shared material itself, so every holder of the reference sees the new
				// static friction.
				phyMatIn.staticFriction = (float)staticFrictionIn.Value;
				// Forwarding the same reference lets a later Set block in the chain keep adjusting
				// this material.
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads bounciness as a float, using the same check and trigger pattern as the other readers.
	/// </summary>
	[VisualLogicBlock("bounciness", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return bounciness (Single) property of PhysicMaterial")]
	public class PhysicMaterialbouncinessGet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Set only when the material is present; otherwise it keeps its previous content.
		/// </summary>
		public Variable bouncinessOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The value is copied into the Variable before the trigger, so readers wired to it
				// get the current bounciness.
				bouncinessOut.Value = phyMatIn.bounciness;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes bounciness into the material and passes the material on.
	/// </summary>
	[VisualLogicBlock("bounciness", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets bounciness (Single) property of PhysicMaterial")]
	public class PhysicMaterialbouncinessSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Must hold a value that casts to float; that cast is not covered by the Error trigger.
		/// </summary>
		public Variable bouncinessIn;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Changes the material object itself rather than a copy held by this block.
				phyMatIn.bounciness = (float)bouncinessIn.Value;
				// After this, PhysicMaterialOut and PhysicMaterialIn refer to the same updated
				// material.
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads frictionDirection2, a Vector3 rather than a float.
	/// </summary>
	[VisualLogicBlock("frictionDirection2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return frictionDirection2 (Vector3) property of PhysicMaterial")]
	public class PhysicMaterialfrictionDirection2Get : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Receives a copy of the vector, since Vector3 is a struct.
		/// </summary>
		public Variable frictiondirection2Out;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Because the Vector3 is copied out, later edits to this output do not alter the
				// material, and later edits to the material do not alter the output.
				frictiondirection2Out.Value = phyMatIn.frictionDirection2;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes frictionDirection2 from a Vector3 input.
	/// </summary>
	[VisualLogicBlock("frictionDirection2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets frictionDirection2 (Vector3) property of PhysicMaterial")]
	public class PhysicMaterialfrictionDirection2Set : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Must hold a Vector3; the cast below is the only type check on it.
		/// </summary>
		public Variable frictionDirection2In;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The material stores its own copy of the vector, so later changes to the input
				// variable do not reach it.
				phyMatIn.frictionDirection2 = (Vector3)frictionDirection2In.Value;
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads dynamicFriction2 as a float, with the same Error and success paths as the other
	/// readers.
	/// </summary>
	[VisualLogicBlock("dynamicFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return dynamicFriction2 (Single) property of PhysicMaterial")]
	public class PhysicMaterialdynamicFriction2Get : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Holds the read value; an Error run leaves it unchanged.
		/// </summary>
		public Variable dynamicfriction2Out;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Stored before the trigger fires so the next block reads this value.
				dynamicfriction2Out.Value = phyMatIn.dynamicFriction2;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes dynamicFriction2 and forwards the material.
	/// </summary>
	[VisualLogicBlock("dynamicFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets dynamicFriction2 (Single) property of PhysicMaterial")]
	public class PhysicMaterialdynamicFriction2Set : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Cast to float below; only the material is null-checked.
		/// </summary>
		public Variable dynamicFriction2In;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Alters the shared material in place.
				phyMatIn.dynamicFriction2 = (float)dynamicFriction2In.Value;
				// Forwarding the same reference keeps any further Set blocks working on this
				// material.
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads staticFriction2 as a float.
	/// </summary>
	[VisualLogicBlock("staticFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return staticFriction2 (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFriction2Get : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Written only when the material check passes.
		/// </summary>
		public Variable staticfriction2Out;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The output is filled before the trigger so connected blocks see the value.
				staticfriction2Out.Value = phyMatIn.staticFriction2;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes staticFriction2 and forwards the material.
	/// </summary>
	[VisualLogicBlock("staticFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets staticFriction2 (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFriction2Set : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Cast to float below without a separate check.
		/// </summary>
		public Variable staticFriction2In;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Changes the material object, so the value is visible through every reference to
				// it.
				phyMatIn.staticFriction2 = (float)staticFriction2In.Value;
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads frictionCombine. The attribute order is reversed here compared with the neighbouring
	/// blocks, which has no effect in C#.
	/// </summary>
	[VisualLogicBlockDescription("Return frictionCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	[VisualLogicBlock("frictionCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialfrictionCombineGet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Receives a PhysicMaterialCombine enum value.
		/// </summary>
		public Variable frictioncombineOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The enum is stored as is, so downstream blocks receive a PhysicMaterialCombine
				// rather than a plain number.
				frictioncombineOut.Value = phyMatIn.frictionCombine;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes frictionCombine from an enum input.
	/// </summary>
	[VisualLogicBlock("frictionCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets frictionCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	public class PhysicMaterialfrictionCombineSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Expected to hold a PhysicMaterialCombine.
		/// </summary>
		public Variable frictionCombineIn;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The input is cast straight to the enum, with no check that it names a defined
				// member.
				phyMatIn.frictionCombine = (PhysicMaterialCombine)frictionCombineIn.Value;
				// The output carries the material with its new combine mode.
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads bounceCombine, another PhysicMaterialCombine property.
	/// </summary>
	[VisualLogicBlock("bounceCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return bounceCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	public class PhysicMaterialbounceCombineGet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Set only on the success path.
		/// </summary>
		public Variable bouncecombineOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The enum value is copied into the Variable before the trigger fires.
				bouncecombineOut.Value = phyMatIn.bounceCombine;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes bounceCombine and forwards the material.
	/// </summary>
	[VisualLogicBlock("bounceCombine", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets bounceCombine (PhysicMaterialCombine) property of PhysicMaterial")]
	public class PhysicMaterialbounceCombineSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Cast to PhysicMaterialCombine below; only the material is null-checked.
		/// </summary>
		public Variable bounceCombineIn;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// Stored directly on the material, so every holder of the reference sees the new
				// mode.
				phyMatIn.bounceCombine = (PhysicMaterialCombine)bounceCombineIn.Value;
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Reads frictionDirection as a Vector3.
	/// </summary>
	[VisualLogicBlockDescription("Return frictionDirection (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialfrictionDirectionGet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Receives a copy of the vector.
		/// </summary>
		public Variable frictiondirectionOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The vector is copied, so the output and the material stay independent
				// afterwards.
				frictiondirectionOut.Value = phyMatIn.frictionDirection;
				ActivateTrigger();

			}
		}
	}

	/// <summary>
	/// Writes frictionDirection from a Vector3 input and forwards the material.
	/// </summary>
	[VisualLogicBlock("frictionDirection", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets frictionDirection (Vector3) property of PhysicMaterial")]
	public class PhysicMaterialfrictionDirectionSet : LogicBlock
	{
		public Variable PhysicMaterialIn;
		/// <summary>
		/// Must hold a Vector3 for the cast below.
		/// </summary>
		public Variable frictionDirectionIn;
		public Variable PhysicMaterialOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			const bool traceBack = true;
			PhysicMaterial phyMatIn = PhysicMaterialIn.Value as PhysicMaterial;
			bool verify0 = phyMatIn != null;
			if(verify0 == false){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// otherwise, go to exit
			else if(verify0 == traceBack)

			{
				// The material keeps its own copy of the vector, independent of the input
				// variable.
				phyMatIn.frictionDirection = (Vector3)frictionDirectionIn.Value;
				// The same material reference goes out, now carrying the new direction.
				PhysicMaterialOut.Value = phyMatIn;
				ActivateTrigger();

			}
		}
	}

}
