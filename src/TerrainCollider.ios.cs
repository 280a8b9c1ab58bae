/*
 * Exposes properties of a UnityEngine.TerrainCollider as visual logic blocks. A Get block reads
 * one property into an output Variable, and a Set block writes an input Variable into it; this
 * covers terrainData, enabled, isTrigger and material, plus a get-only attachedRigidbody. Every In
 * first resolves TerrainColliderIn with an as-cast. When that yields null, it writes a message to
 * errorMessage, fires Error and returns; otherwise it performs the access and fires the default
 * trigger. Set blocks also pass the same collider out through TerrainColliderOut, so a chain of
 * setters can keep working on one object.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using System; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name="terrainData", Path="UnityEngine/TerrainCollider", ParentName="TerrainCollider Get")]
	[VisualLogicBlockDescription("Return terrainData (TerrainData) property of TerrainCollider")]
	public class TerrainColliderterrainDataGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a TerrainCollider; the as-cast below treats a value of any other type
		/// the same as null.
		/// </summary>
		public Variable TerrainColliderIn;
		
		public Variable terraindataOut;
		
		/// <summary>
		/// Written only on the Error path; the success path never assigns it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the two outcomes of In, and each call of In fires at most one of
			// them.
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// true_local is constant, so comparing against it is the same as testing the null
			// result directly.
			bool true_local = true;
			// The comparison is typed as TerrainCollider, so Unity's overloaded equality applies.
			// A collider that has been destroyed counts as null, as does any non-collider value
			// that the as-cast turned into null.
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				// One message covers a missing value, a destroyed collider and a value of the
				// wrong type.
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Reached only when the first test failed, so this condition holds and the read always
			// proceeds.
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				// A null terrainData is passed on through the default trigger, not routed to
				// Error.
				terraindataOut.Value = (TerrainColliderIn.Value as UnityEngine.TerrainCollider).terrainData;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="terrainData", Path="UnityEngine/TerrainCollider", ParentName="TerrainCollider Set")]
	[VisualLogicBlockDescription("Sets terrainData (TerrainData) property of TerrainCollider")]
	public class TerrainColliderterrainDataSet : LogicBlock
	{
		public Variable TerrainColliderIn;
		/// <summary>
		/// Cast with a reference cast on use: null is accepted and assigned, while any
		/// non-TerrainData value throws InvalidCastException. That exception is not caught, so
		/// neither trigger fires.
		/// </summary>
		public Variable terrainDataIn;
		/// <summary>
		/// Carries the same collider reference that was just modified, letting later blocks act on
		/// it.
		/// </summary>
		public Variable TerrainColliderOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				(TerrainColliderIn.Value as UnityEngine.TerrainCollider).terrainData = (UnityEngine.TerrainData)terrainDataIn.Value;
				// The output is set only after the assignment succeeds, so a throwing cast leaves
				// TerrainColliderOut as it was.
				TerrainColliderOut.Value = (UnityEngine.TerrainCollider)TerrainColliderIn.Value;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="enabled", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of TerrainCollider")]
	public class TerrainColliderenabledGet : LogicBlock
	{
		public Variable TerrainColliderIn;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
 		public Variable enabledOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				// enabled is a plain Boolean read, so a live collider always yields true or false
				// here.
				enabledOut.Value = (TerrainColliderIn.Value as UnityEngine.TerrainCollider).enabled;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="enabled", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of TerrainCollider")]
	public class TerrainColliderenabledSet : LogicBlock
	{
		public Variable TerrainColliderIn;
		/// <summary>
		/// Declared as a Boolean input; In unboxes it, so a null or non-bool Value throws and no
		/// trigger fires.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable TerrainColliderOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				(TerrainColliderIn.Value as UnityEngine.TerrainCollider).enabled = (bool)enabledIn.Value;
				TerrainColliderOut.Value = (UnityEngine.TerrainCollider)TerrainColliderIn.Value;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="attachedRigidbody", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Get")]
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of TerrainCollider")]
	public class TerrainColliderattachedRigidbodyGet : LogicBlock
	{
		public Variable TerrainColliderIn;
		
		public Variable attachedrigidbodyOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				// attachedRigidbody is null when no Rigidbody is attached, and that null goes out
				// through the default trigger like any other result.
				attachedrigidbodyOut.Value = (TerrainColliderIn.Value as UnityEngine.TerrainCollider).attachedRigidbody;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="isTrigger", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Get")]
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of TerrainCollider")]
	public class TerrainColliderisTriggerGet : LogicBlock
	{
		public Variable TerrainColliderIn;
		
		public Variable istriggerOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				istriggerOut.Value = (TerrainColliderIn.Value as UnityEngine.TerrainCollider).isTrigger;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="isTrigger", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Set")]
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of TerrainCollider")]
	public class TerrainColliderisTriggerSet : LogicBlock
	{
		public Variable TerrainColliderIn;
		/// <summary>
		/// Unboxed to bool like enabledIn in the block above, but it has no Parameter attribute
		/// declaring its type.
		/// </summary>
		public Variable isTriggerIn;
		public Variable TerrainColliderOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				(TerrainColliderIn.Value as UnityEngine.TerrainCollider).isTrigger = (bool)isTriggerIn.Value;
				TerrainColliderOut.Value = (UnityEngine.TerrainCollider)TerrainColliderIn.Value;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="material", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Get")]
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of TerrainCollider")]
	public class TerrainCollidermaterialGet : LogicBlock
	{
		public Variable TerrainColliderIn;
		
		public Variable materialOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				materialOut.Value = (TerrainColliderIn.Value as UnityEngine.TerrainCollider).material;
				base.ActivateTrigger();
			}
		}
	}


	[VisualLogicBlock(Name="material", Path="UnityEngine/TerrainCollider", ParentName="[Inherited] TerrainCollider Set")]
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of TerrainCollider")]
	public class TerrainCollidermaterialSet : LogicBlock
	{
		public Variable TerrainColliderIn;
		/// <summary>
		/// Reference-cast to PhysicMaterial on use: null is assigned as is, and a wrong type throws
		/// InvalidCastException outside any catch.
		/// </summary>
		public Variable materialIn;
		public Variable TerrainColliderOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool true_local = true;
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)== true_local){
				errorMessage.Value = "TerrainCollider is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if(((UnityEngine.TerrainCollider)(TerrainColliderIn.Value as UnityEngine.TerrainCollider)==null)!= true_local){
				(TerrainColliderIn.Value as UnityEngine.TerrainCollider).material = (UnityEngine.PhysicMaterial)materialIn.Value;
				// Set before the default trigger fires, so blocks after Exit see the updated
				// collider.
				TerrainColliderOut.Value = (UnityEngine.TerrainCollider)TerrainColliderIn.Value;
				base.ActivateTrigger();
			}
		}
	}

}
