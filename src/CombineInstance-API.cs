/*
 * Exposes the mesh, subMeshIndex and transform fields of UnityEngine.CombineInstance to the logic
 * graph as Get and Set blocks. Unlike the Color getters, every Get here runs only when its In
 * entry trigger fires. It unboxes CombineInstanceIn, copies one field to its output and fires its
 * triggers. Each Set unboxes a copy of the struct, overwrites one field from its input, stores the
 * copy in CombineInstanceOut and fires. The struct in CombineInstanceIn is left unchanged, so
 * later blocks must use the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("mesh","UnityEngine/CombineInstance",ParentName="CombineInstance Get")]
	[VisualLogicBlockDescription("Return mesh (Mesh) property of CombineInstance")]
	public class CombineInstancemeshGet : LogicBlock
	{
		public Variable CombineInstanceIn;
		[Parameter(VariableType.Out,typeof(global::UnityEngine.Mesh),Name="mesh")]
		public Variable meshOut;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			// CombineInstanceIn must hold a boxed CombineInstance; unboxing null or any other type
			// throws before any trigger fires.
			CombineInstance CombineInstance=(global::UnityEngine.CombineInstance)this.CombineInstanceIn.Value;
			// Mesh is a class, so this passes on a reference to the same Mesh object rather than a
			// copy, and a null mesh passes through as null.
			this.meshOut.Value=CombineInstance.mesh;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets mesh (Mesh) property of CombineInstance")]
	[VisualLogicBlockAttribute("mesh","UnityEngine/CombineInstance",ParentName="CombineInstance Set")]
	public class CombineInstancemeshSet : LogicBlock
	{
		public Variable CombineInstanceIn;
		[Parameter(VariableType.In,typeof(global::UnityEngine.Mesh),Name="mesh")]
		public Variable meshIn;
		public Variable CombineInstanceOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			CombineInstance CombineInstance=(global::UnityEngine.CombineInstance)this.CombineInstanceIn.Value;
			// Only the reference is stored, so later edits to that Mesh show through the struct in
			// CombineInstanceOut. A null meshIn is accepted and leaves the field null.
			CombineInstance.mesh=(global::UnityEngine.Mesh)meshIn.Value;
			CombineInstanceOut.Value=CombineInstance;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockAttribute("subMeshIndex","UnityEngine/CombineInstance",ParentName="CombineInstance Get")]
	[VisualLogicBlockDescription("Return subMeshIndex (Int32) property of CombineInstance")]
	public class CombineInstancesubMeshIndexGet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable submeshindexOut;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			CombineInstance CombineInstance=(global::UnityEngine.CombineInstance)this.CombineInstanceIn.Value;
			// The index is boxed into submeshindexOut as stored, for example 0 for the first
			// submesh.
			this.submeshindexOut.Value=CombineInstance.subMeshIndex;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockAttribute("subMeshIndex","UnityEngine/CombineInstance",ParentName="CombineInstance Set")]
	[VisualLogicBlockDescription("Sets subMeshIndex (Int32) property of CombineInstance")]
	public class CombineInstancesubMeshIndexSet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable subMeshIndexIn;
		public Variable CombineInstanceOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			CombineInstance CombineInstance=(global::UnityEngine.CombineInstance)this.CombineInstanceIn.Value;
			// subMeshIndexIn must hold a boxed int; a boxed long or float fails this unbox. With
			// an input of 2, the copy selects submesh 2 while CombineInstanceIn keeps its old
			// index.
			CombineInstance.subMeshIndex=(int)subMeshIndexIn.Value;
			CombineInstanceOut.Value=CombineInstance;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Return transform (Matrix4x4) property of CombineInstance")]
	[VisualLogicBlockAttribute("transform","UnityEngine/CombineInstance",ParentName="CombineInstance Get")]
	public class CombineInstancetransformGet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable transformOut;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			CombineInstance CombineInstance=(global::UnityEngine.CombineInstance)this.CombineInstanceIn.Value;
			// Matrix4x4 is a struct, so the output receives its own boxed copy of the matrix.
			this.transformOut.Value=CombineInstance.transform;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockDescription("Sets transform (Matrix4x4) property of CombineInstance")]
	[VisualLogicBlockAttribute("transform","UnityEngine/CombineInstance",ParentName="CombineInstance Set")]
	public class CombineInstancetransformSet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable transformIn;
		public Variable CombineInstanceOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			CombineInstance CombineInstance=(global::UnityEngine.CombineInstance)this.CombineInstanceIn.Value;
			// transformIn must hold a boxed Matrix4x4. The matrix is copied into the struct, so a
			// later value placed in transformIn does not reach CombineInstanceOut.
			CombineInstance.transform=(global::UnityEngine.Matrix4x4)transformIn.Value;
			CombineInstanceOut.Value=CombineInstance;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
