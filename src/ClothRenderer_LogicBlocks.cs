/*
 * Exposes properties of a Unity ClothRenderer as visual-logic blocks, with one class for each
 * property and direction, grouped under the Get and Set parent names in their attributes. Every
 * block takes the same path: its entry method casts the object in ClothRendererIn to
 * ClothRenderer, and on a null result it writes a fixed message to errorMessage and fires "Error".
 * Otherwise a Get block copies the property into its output variable, while a Set block writes its
 * input into the property and forwards the same component through ClothRendererOut; either kind
 * then fires the unnamed trigger. Each block registers "Exit" and "Error" in
 * OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	/// <summary>
	/// Return localToWorldMatrix (Matrix4x4) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("localToWorldMatrix", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return localToWorldMatrix (Matrix4x4) property of ClothRenderer")]
	public class ClothRendererlocalToWorldMatrixGet : LogicBlock
	{		
		/// <summary>
		/// Holds the component to read. In treats any value that is not a ClothRenderer, null
		/// included, as a missing component.
		/// </summary>
		public Variable ClothRendererIn;
		/// <summary>
		/// Written only on the success path; when In takes the Error branch it returns before this
		/// variable is touched.
		/// </summary>
		[Parameter (VariableType.Out, typeof (Matrix4x4), Name = "localToWorldMatrix")] public Variable localtoworldmatrixOut;
		/// <summary>
		/// Written only when the component check fails; the success path never writes it, so it is
		/// not reset by a later successful run.
		/// </summary>
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// Registers the trigger names this block can fire; the "Error" string here must match the
		/// one passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		/// <summary>
		/// Each activation ends in exactly one of two outcomes: an error report or a matrix read,
		/// never both.
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
		// Compared against isNull below. Because it is always true, the second test passes exactly
		// when the first one did not return.
		bool onValue = true;
				// The as cast yields null both for an empty input and for an object of another
				// type, so both cases take the Error path.
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		// isNull is true when a component was found, despite its name. ClothRenderer derives from
		// UnityEngine.Object, so this comparison uses Unity's overloaded operator, and a destroyed
		// component also compares equal to null.
		var isNull = componentinstance != null;
			// Example: an input holding a Transform casts to null, isNull becomes false, and the
			// block stops here after firing "Error".
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Reached only with a live component. The matrix is stored before the trigger
				// fires, so the output is already in place when the trigger runs.
				localtoworldmatrixOut.Value = componentinstance.localToWorldMatrix;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return enabled (Boolean) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("enabled", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return enabled (Boolean) property of ClothRenderer")]
	public class ClothRendererenabledGet : LogicBlock
	{		
		/// <summary>
		/// The source component, checked by In before any property access.
		/// </summary>
		public Variable ClothRendererIn;
		[Parameter (VariableType.Out, typeof (bool), Name = "enabled")] public Variable enabledOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		/// <summary>
		/// Same two-way outcome as the other blocks: a bool read on success, or a message plus
		/// "Error" on failure.
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		// True only when the cast produced a live ClothRenderer.
		var isNull = componentinstance != null;
			if (!isNull)
			{
			// The return stops execution before the property read, which would fail on a null
			// component.
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Copies Renderer.enabled as a bool, then fires the unnamed trigger.
				enabledOut.Value = componentinstance.enabled;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets enabled (Boolean) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("enabled", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets enabled (Boolean) property of ClothRenderer")]
	public class ClothRendererenabledSet : LogicBlock
	{		
		/// <summary>
		/// Component to modify; In forwards this same reference unchanged through ClothRendererOut
		/// after the write.
		/// </summary>
		public Variable ClothRendererIn;
		/// <summary>
		/// The bool to assign. In casts it directly, and the null check on the component does not
		/// cover it.
		/// </summary>
		[Parameter (VariableType.In, typeof (bool), Name = "enabled")] public Variable enabledIn;
		/// <summary>
		/// Carries the changed component out of the block, so the next block receives the instance
		/// that already holds the new value.
		/// </summary>
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		/// <summary>
		/// Writes the property, forwards the component, then fires the trigger, in that order.
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Only the component is checked. If the cast of enabledIn.Value fails, the
				// exception leaves In before ClothRendererOut is written or any trigger fires.
				componentinstance.enabled = (bool)enabledIn.Value;
				// Assigned after the write, so the forwarded component already reports the new
				// enabled state.
				ClothRendererOut.Value = componentinstance;
				// Fires only after both the property and ClothRendererOut are updated.
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return castShadows (Boolean) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("castShadows", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return castShadows (Boolean) property of ClothRenderer")]
	public class ClothRenderercastShadowsGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		[Parameter (VariableType.Out, typeof (bool), Name = "castShadows")] public Variable castshadowsOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		// Example: an empty ClothRendererIn gives a null cast, so isNull is false and the
		// castShadows read below is never reached.
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Copies castShadows as a bool; no output is written on the Error path.
				castshadowsOut.Value = componentinstance.castShadows;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets castShadows (Boolean) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("castShadows", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets castShadows (Boolean) property of ClothRenderer")]
	public class ClothRenderercastShadowsSet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// The bool to write into castShadows. As in the other Set blocks, its own value is not
		/// validated before the cast.
		/// </summary>
		[Parameter (VariableType.In, typeof (bool), Name = "castShadows")] public Variable castShadowsIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Runs only after the component check passes. A failed cast here exits In with
				// neither output written.
				componentinstance.castShadows = (bool)castShadowsIn.Value;
				// Forwards the same instance, so castShadows already holds the new value in the
				// next block.
				ClothRendererOut.Value = componentinstance;
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return receiveShadows (Boolean) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("receiveShadows", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return receiveShadows (Boolean) property of ClothRenderer")]
	public class ClothRendererreceiveShadowsGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Receives receiveShadows as a bool only when the component check succeeds.
		/// </summary>
		[Parameter (VariableType.Out, typeof (bool), Name = "receiveShadows")] public Variable receiveshadowsOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Reads the property and fires the trigger in one statement; the output is set
				// first.
				receiveshadowsOut.Value = componentinstance.receiveShadows;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets receiveShadows (Boolean) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("receiveShadows", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets receiveShadows (Boolean) property of ClothRenderer")]
	public class ClothRendererreceiveShadowsSet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// The bool written into receiveShadows; its value is only read after the component check
		/// has passed.
		/// </summary>
		[Parameter (VariableType.In, typeof (bool), Name = "receiveShadows")] public Variable receiveShadowsIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Assignment happens before ClothRendererOut is set, so the forwarded component
				// reflects the change.
				componentinstance.receiveShadows = (bool)receiveShadowsIn.Value;
				// The output is this same instance, not a different object.
				ClothRendererOut.Value = componentinstance;
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return material (Material) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("material", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return material (Material) property of ClothRenderer")]
	public class ClothRenderermaterialGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Typed as a single Material, unlike the materials and sharedMaterials blocks further
		/// down, which use arrays.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Material), Name = "material")] public Variable materialOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Reads material, not sharedMaterial; a separate block exposes sharedMaterial.
				materialOut.Value = componentinstance.material;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets material (Material) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("material", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets material (Material) property of ClothRenderer")]
	public class ClothRenderermaterialSet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// The Material to assign; In checks only the component, not this input.
		/// </summary>
		[Parameter (VariableType.In, typeof (UnityEngine.Material), Name = "material")] public Variable materialIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// A null in materialIn passes the reference cast as a null Material and is
				// assigned as is, and the block still fires its trigger.
				componentinstance.material = (UnityEngine.Material)materialIn.Value;
				// Forwarded after the assignment, so chained blocks see the renderer with its new
				// material.
				ClothRendererOut.Value = componentinstance;
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return sharedMaterial (Material) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("sharedMaterial", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return sharedMaterial (Material) property of ClothRenderer")]
	public class ClothRenderersharedMaterialGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Receives sharedMaterial, kept apart from the material block above.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Material), Name = "sharedMaterial")] public Variable sharedmaterialOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Output is written before the trigger fires, so it is already set when the
				// trigger runs.
				sharedmaterialOut.Value = componentinstance.sharedMaterial;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets sharedMaterial (Material) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("sharedMaterial", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets sharedMaterial (Material) property of ClothRenderer")]
	public class ClothRenderersharedMaterialSet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Material input for sharedMaterial; like materialIn above, it is cast without a check of
		/// its own.
		/// </summary>
		[Parameter (VariableType.In, typeof (UnityEngine.Material), Name = "sharedMaterial")] public Variable sharedMaterialIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Writes sharedMaterial, not material. A null input is assigned as null without
				// taking the Error path.
				componentinstance.sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
				ClothRendererOut.Value = componentinstance;
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return sharedMaterials (Material[]) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("sharedMaterials", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return sharedMaterials (Material[]) property of ClothRenderer")]
	public class ClothRenderersharedMaterialsGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Declared as a Material array, so downstream inputs must accept Material[].
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Material[]), Name = "sharedMaterials")] public Variable sharedmaterialsOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// The array from sharedMaterials goes straight to the output with no change to its
				// length or contents.
				sharedmaterialsOut.Value = componentinstance.sharedMaterials;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets sharedMaterials (Material[]) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("sharedMaterials", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets sharedMaterials (Material[]) property of ClothRenderer")]
	public class ClothRenderersharedMaterialsSet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// The whole array is assigned in one step; In never indexes into it.
		/// </summary>
		[Parameter (VariableType.In, typeof (UnityEngine.Material[]), Name = "sharedMaterials")] public Variable sharedMaterialsIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// In does not inspect the array's length or elements, so an empty array or one
				// with null entries reaches the renderer unchanged.
				componentinstance.sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
				// Forwarded after the array assignment, so the next block sees the renderer with
				// its new material list.
				ClothRendererOut.Value = componentinstance;
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return materials (Material[]) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("materials", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return materials (Material[]) property of ClothRenderer")]
	public class ClothRenderermaterialsGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Array output for materials, kept separate from the sharedMaterials block above.
		/// </summary>
		[Parameter (VariableType.Out, typeof (UnityEngine.Material[]), Name = "materials")] public Variable materialsOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Reads materials and stores the result before the trigger fires.
				materialsOut.Value = componentinstance.materials;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Sets materials (Material[]) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("materials", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets materials (Material[]) property of ClothRenderer")]
	public class ClothRenderermaterialsSet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Array input written to materials; only the component passes through the null check.
		/// </summary>
		[Parameter (VariableType.In, typeof (UnityEngine.Material[]), Name = "materials")] public Variable materialsIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Replaces the whole materials array; like the sharedMaterials setter, the
				// contents are not checked first.
				componentinstance.materials = (UnityEngine.Material[])materialsIn.Value;
				ClothRendererOut.Value = componentinstance;
				ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return bounds (Bounds) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("bounds", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return bounds (Bounds) property of ClothRenderer")]
	public class ClothRendererboundsGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Receives the renderer's world-space Bounds on success.
		/// </summary>
		public Variable boundsOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// Bounds is a struct, so a live component always supplies a value here; the only
				// way to skip this line is the Error path.
				boundsOut.Value = componentinstance.bounds;ActivateTrigger();
		   }
		}
		

	}
	
	/// <summary>
	/// Return lightmapIndex (Int32) property of ClothRenderer
	/// </summary>
	[VisualLogicBlock ("lightmapIndex", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return lightmapIndex (Int32) property of ClothRenderer")]
	public class ClothRendererlightmapIndexGet : LogicBlock
	{		
		public Variable ClothRendererIn;
		/// <summary>
		/// Receives lightmapIndex as an int.
		/// </summary>
		[Parameter (VariableType.Out, typeof (int), Name = "lightmapIndex")] public Variable lightmapindexOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
		bool onValue = true;
				ClothRenderer componentinstance = ClothRendererIn.Value as ClothRenderer;
		// True when the cast found a live component; false sends the block to the Error branch.
		var isNull = componentinstance != null;
			if (!isNull)
			{
			errorMessage.Value = "ClothRenderer is NULL"; ActivateTrigger ("Error"); return;
			}
		   if (isNull == onValue)
		   {
				// The integer passes through with no range check, so any value the renderer holds,
				// negative or not, reaches the output unchanged.
				lightmapindexOut.Value = componentinstance.lightmapIndex;ActivateTrigger();
		   }
		}
		

	}
	
}
