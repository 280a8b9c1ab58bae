/*
 * Continues the same TrailRenderer block set for sharedMaterial, sharedMaterials, materials,
 * bounds and lightmapIndex. Each In entry trigger casts TrailRendererIn to a TrailRenderer and,
 * when that yields null, writes an error message and fires Error before returning. Otherwise a
 * getter stores the property in its output variable, and a setter assigns its input to the
 * property, passes the renderer on through TrailRendererOut and fires the parameterless trigger.
 * Among these blocks bounds has only a getter.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// Labelled with the property name under the Get family, pairing with the sharedMaterial setter
	/// that follows.
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of TrailRenderer")]
	public class TrailRenderersharedMaterialGet : LogicBlock
	{

		/// <summary>
		/// Read through an as cast in In, so an input of any other type is treated like a missing
		/// renderer.
		/// </summary>
		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both trigger names are registered up front; the Error name is the one In passes to
		/// ActivateTrigger on a missing renderer.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				// The message is fixed text, so it does not say which property block failed.
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// sharedMaterial returns the material asset itself, so changes made to it
				// downstream affect every renderer that uses it.
				sharedmaterialOut.Value = Value_.sharedMaterial;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("sharedMaterial", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of TrailRenderer")]
	public class TrailRenderersharedMaterialSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Variable sharedMaterialIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// Assigning sharedMaterial replaces the renderer's material reference, and
				// TrailRendererOut then carries the renderer already holding the new material.
				Value_.sharedMaterial = (UnityEngine.Material) sharedMaterialIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("sharedMaterials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of TrailRenderer")]
	public class TrailRenderersharedMaterialsGet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Variable sharedmaterialsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// In Unity this getter returns a new array on each read, so altering the array's
				// slots downstream does not change the renderer until the array is assigned back.
				sharedmaterialsOut.Value = Value_.sharedMaterials;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Setter counterpart for the sharedMaterials array; as in every setter here, TrailRendererOut
	/// carries no Parameter attribute.
	/// </summary>
	[VisualLogicBlock("sharedMaterials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of TrailRenderer")]
	public class TrailRenderersharedMaterialsSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Variable sharedMaterialsIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// The cast expects a Material array; a null input passes it and is assigned as is,
				// while any other type throws before the renderer is touched.
				Value_.sharedMaterials = (UnityEngine.Material[]) sharedMaterialsIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("materials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return materials (Material[]) property of TrailRenderer")]
	public class TrailRenderermaterialsGet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material[]), Name = "materials")]
		public Variable materialsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// Reading materials in Unity instantiates per-renderer copies of the shared
				// materials on first access, so this getter can allocate new Material objects.
				materialsOut.Value = Value_.materials;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("materials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets materials (Material[]) property of TrailRenderer")]
	public class TrailRenderermaterialsSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material[]), Name = "materials")]
		public Variable materialsIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// The whole array is assigned in one step, and the renderer is republished only
				// after that assignment returns.
				Value_.materials = (UnityEngine.Material[]) materialsIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("bounds", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return bounds (Bounds) property of TrailRenderer")]
	public class TrailRendererboundsGet : LogicBlock
	{

		public Variable TrailRendererIn;
		/// <summary>
		/// Unlike the property outputs of the other getters, this variable has no Parameter
		/// attribute.
		/// </summary>
		public Variable boundsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// Bounds is a struct, so the output receives a snapshot of the renderer's current
				// bounds that does not follow later movement of the trail.
				boundsOut.Value = Value_.bounds;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("lightmapIndex", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return lightmapIndex (Int32) property of TrailRenderer")]
	public class TrailRendererlightmapIndexGet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "lightmapIndex")]
		public Variable lightmapindexOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// The int is boxed into the output variable exactly as stored on the renderer,
				// with no range check here.
				lightmapindexOut.Value = Value_.lightmapIndex;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("lightmapIndex", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of TrailRenderer")]
	public class TrailRendererlightmapIndexSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(System.Int32), Name = "lightmapIndex")]
		public Variable lightmapIndexIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// The unboxing cast needs a boxed Int32, so a boxed value of another numeric type
				// throws; nothing here checks the index's range.
				Value_.lightmapIndex = (System.Int32) lightmapIndexIn.Value;
				// Republishing after the assignment lets a chain of setter blocks adjust several
				// properties of one renderer in sequence.
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}
}
