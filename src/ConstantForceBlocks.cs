/*
 * Exposes properties and the GetComponent call of a Unity ConstantForce component as visual logic
 * blocks, one LogicBlock class per property read, property write or call. Each block declares its
 * ports as Variable fields tagged with Parameter attributes and registers an Exit and an Error
 * output trigger in OnInitializeDefaultData. Its work happens in the In method marked
 * EntryTrigger. In reads the ConstantForce from the input port, and if that is null it writes a
 * message and fires Error. Otherwise it copies a property to an output port, or writes an input
 * value into the property and passes the instance on, then activates the trigger with no name. The
 * blocks share no state; each holds values only in its own ports.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;
	
	#region "guiText"
	/// <summary>
	///		name: guiText
	///		links: ConstantForceguiTextGet , ConstantForceguiTextSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return guiText (GUIText) property of ConstantForce")]
	[VisualLogicBlock("guiText", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForceguiTextGet : LogicBlock
	{			
		/// <summary>
		/// Input port for the component to read. Any value that is not a ConstantForce becomes null
		/// through the as cast in In and takes the Error path.
		/// </summary>
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Written only on the success path, so after an Error run this port keeps whatever value
		/// it held before.
		/// </summary>
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText" )]
		public Variable guitextOut;
		
		/// <summary>
		/// Set only when the input is null. A successful run does not clear it, so an earlier
		/// message stays in place.
		/// </summary>
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		/// <summary>
		/// Registers the two exits this block can leave by. In fires Error by name and leaves the
		/// other way through ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		/// <summary>
		/// Runs when the block is entered. Example: with nothing wired into ConstantForceIn, t1 is
		/// null, errorMessage becomes "ConstantForce is NULL", Error fires and guitextOut is left
		/// untouched.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			// t1 is typed as ConstantForce, so the null test below uses UnityEngine.Object
			// equality, which also treats a destroyed component as null.
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			// Returning here keeps the property read below from running on a null reference.
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Past the early return, executeBool is true and returnBool is always true, so this
			// branch runs on every path that reaches it.
			if ( executeBool == returnBool ) 
			{
				// Reads the property fresh on each entry; nothing is cached between runs of the
				// block.
				guitextOut.Value = t1.guiText;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "networkView"
	/// <summary>
	///		name: networkView
	///		links: ConstantForcenetworkViewGet , ConstantForcenetworkViewSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of ConstantForce")]
	[VisualLogicBlock("networkView", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcenetworkViewGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for networkView. This block follows the same validate-then-copy flow as the
		/// guiText block above.
		/// </summary>
		[Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView" )]
		public Variable networkviewOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				// This text is identical across the property blocks in this file; only the
				// GetComponent block words its message differently.
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// A null networkView is still written and still takes the success exit, because
				// only the input component is checked.
				networkviewOut.Value = t1.networkView;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "guiTexture"
	/// <summary>
	///		name: guiTexture
	///		links: ConstantForceguiTextureGet , ConstantForceguiTextureSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ConstantForce")]
	[VisualLogicBlock("guiTexture", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForceguiTextureGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for guiTexture, filled only when the input component is non-null.
		/// </summary>
		[Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture" )]
		public Variable guitextureOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// As with the other getters, a null property value goes out through the success
				// exit, not through Error.
				guitextureOut.Value = t1.guiTexture;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "collider"
	/// <summary>
	///		name: collider
	///		links: ConstantForcecolliderGet , ConstantForcecolliderSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return collider (Collider) property of ConstantForce")]
	[VisualLogicBlock("collider", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcecolliderGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for the collider attached alongside the component.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider" )]
		public Variable colliderOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// If the GameObject has no collider, the null result is written here and the
				// success exit still fires.
				colliderOut.Value = t1.collider;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "hingeJoint"
	/// <summary>
	///		name: hingeJoint
	///		links: ConstantForcehingeJointGet , ConstantForcehingeJointSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ConstantForce")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcehingeJointGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for hingeJoint, filled only on the success path.
		/// </summary>
		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint" )]
		public Variable hingejointOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// A missing hinge joint yields null here without triggering Error.
				hingejointOut.Value = t1.hingeJoint;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "particleEmitter"
	/// <summary>
	///		name: particleEmitter
	///		links: ConstantForceparticleEmitterGet , ConstantForceparticleEmitterSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ConstantForce")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForceparticleEmitterGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for particleEmitter, left unchanged when the input is null.
		/// </summary>
		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter" )]
		public Variable particleemitterOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// The property is read straight from the component; the block adds no check on its
				// result.
				particleemitterOut.Value = t1.particleEmitter;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "particleSystem"
	/// <summary>
	///		name: particleSystem
	///		links: ConstantForceparticleSystemGet , ConstantForceparticleSystemSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ConstantForce")]
	[VisualLogicBlock("particleSystem", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	public class ConstantForceparticleSystemGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for particleSystem, written only after the input passes the null test.
		/// </summary>
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem" )]
		public Variable particlesystemOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// A null particleSystem still goes out through the success exit.
				particlesystemOut.Value = t1.particleSystem;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "gameObject"
	/// <summary>
	///		name: gameObject
	///		links: ConstantForcegameObjectGet , ConstantForcegameObjectSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ConstantForce")]
	[VisualLogicBlock("gameObject", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcegameObjectGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for the GameObject the component is attached to.
		/// </summary>
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject" )]
		public Variable gameobjectOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// A live component always has a GameObject, so on this path the output is
				// non-null.
				gameobjectOut.Value = t1.gameObject;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "tag"
	/// <summary>
	///		name: tag
	///		links: ConstantForcetagGet , ConstantForcetagSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return tag (String) property of ConstantForce")]
	[VisualLogicBlock("tag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcetagGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for the tag string.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "tag" )]
		public Variable tagOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// Copies the tag string; the Error path leaves tagOut unchanged.
				tagOut.Value = t1.tag;
				ActivateTrigger();				
			}

		}
	}
	#endregion
	
	#region "tag"
	/// <summary>
	///		name: tag
	///		links: ConstantForcetagGet , ConstantForcetagSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of ConstantForce")]
	[VisualLogicBlock("tag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set" )]
	[Obsolete]
	public class ConstantForcetagSet : LogicBlock
	{			
		/// <summary>
		/// Component whose tag is written. It is also echoed to ConstantForceOut so that later
		/// blocks can keep working on it.
		/// </summary>
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;
		
		/// <summary>
		/// New tag value. It is cast to string in In, so it must hold a string or null.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "tag" )]
		public Variable tagIn;
		
		/// <summary>
		/// Receives the same instance that came in, set only after the write succeeds.
		/// </summary>
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// The cast accepts null and throws InvalidCastException for any other non-string
				// value. An exception leaves In before any trigger fires and before
				// ConstantForceOut is set.
				t1.tag = (System.String)tagIn.Value;
				// Passes the same object on, not a copy, so downstream blocks see the changed tag.
				ConstantForceOut.Value = t1;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "name"
	/// <summary>
	///		name: name
	///		links: ConstantForcenameGet , ConstantForcenameSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of ConstantForce")]
	[VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcenameGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for the object's name.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "name" )]
		public Variable nameOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// A component's name is its GameObject's name, so this reads the name shared with
				// the GameObject.
				nameOut.Value = t1.name;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "name"
	/// <summary>
	///		name: name
	///		links: ConstantForcenameGet , ConstantForcenameSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Sets name (String) property of ConstantForce")]
	[VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set" )]
	[Obsolete]
	public class ConstantForcenameSet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;
		
		/// <summary>
		/// New name. It is cast to string in In, so only a string or null is accepted.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "name" )]
		public Variable nameIn;
		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// Setting a component's name renames its GameObject, so every component on that
				// object reports the new name afterwards.
				t1.name = (System.String)nameIn.Value;
				// Emits the same instance after the rename, so later blocks act on the renamed
				// object.
				ConstantForceOut.Value = t1;
				ActivateTrigger();				
			}

		}
	}
	#endregion
	
	#region "hideFlags"
	/// <summary>
	///		name: hideFlags
	///		links: ConstantForcehideFlagsGet , ConstantForcehideFlagsSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ConstantForce")]
	[VisualLogicBlock("hideFlags", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get" )]
	[Obsolete]
	public class ConstantForcehideFlagsGet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;

		/// <summary>
		/// Output port for the hideFlags enum value.
		/// </summary>
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags" )]
		public Variable hideflagsOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// The enum value is boxed into the port; a consumer must unbox it as HideFlags.
				hideflagsOut.Value = t1.hideFlags;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	#region "hideFlags"
	/// <summary>
	///		name: hideFlags
	///		links: ConstantForcehideFlagsGet , ConstantForcehideFlagsSet, DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ConstantForce")]
	[VisualLogicBlock("hideFlags", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set" )]
	[Obsolete]
	public class ConstantForcehideFlagsSet : LogicBlock
	{			
		[Parameter(VariableType.In, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceIn;
		
		/// <summary>
		/// Flag value to write. It is unboxed to HideFlags in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags" )]
		public Variable hideFlagsIn;
		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "ConstantForce" )]
		public Variable ConstantForceOut;
		
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var returnBool = true;
			var t1 = ConstantForceIn.Value as ConstantForce;
			var executeBool = t1 != null;
			
			if (!executeBool)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if ( executeBool == returnBool ) 
			{
				// Unboxing a null value throws, and the exception leaves In with no trigger fired
				// and ConstantForceOut unset. Example: passing HideFlags.HideInHierarchy sets that
				// flag on the component, then the instance flows to ConstantForceOut.
				t1.hideFlags = (HideFlags)hideFlagsIn.Value;
				ConstantForceOut.Value = t1;
				ActivateTrigger();				
			}

		}
	}
	#endregion

	/// <summary>
	///		name: GetComponent
	///		links: DependentComponentGet, DependentComponentSet
	/// </summary>
	[VisualLogicBlockDescription("ConstantForce.GetComponent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n" )]
	[VisualLogicBlock("GetComponent", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do" )]
	[Obsolete]
	public class ConstantForceGetComponentDo : LogicBlock
	{			
		/// <summary>
		/// Instance the lookup runs on. In casts it with as, so a value of another type is treated
		/// like null.
		/// </summary>
		public Variable ConstantForceIn;
	
		/// <summary>
		/// Set only on the null-instance path, with a message different from the property blocks'
		/// message.
		/// </summary>
		[Parameter(VariableType.Out , typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Component type to look up. It is cast to Type in In, so it must hold a Type or null.
		/// </summary>
		[Parameter(VariableType.In , typeof(Type), Name = "type")]
		public Variable typeIn;
		
		/// <summary>
		/// Echoes the requested type so that a following block can reuse it without rewiring the
		/// original source.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Type), Name = "type" )]
		public Variable typeOut;

		/// <summary>
		/// Receives the found component, or null when none of that type is attached; both outcomes
		/// take the success exit.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Component), Name = "result" )]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// The UnityEngine.Object equality used in the test below also treats a destroyed
			// instance as null.
			var instance = ConstantForceIn.Value as ConstantForce;
			
			// Stops before GetComponent so the call never runs on a null instance; result and
			// typeOut keep their previous values.
			if (instance == null ) 
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Searches the GameObject that holds this component. Example: a Rigidbody type yields
			// the attached Rigidbody, or null when none is present.
			result.Value = instance.GetComponent((Type)typeIn.Value);
			// Copied after the lookup, so if GetComponent throws, typeOut is left as it was.
			typeOut.Value = typeIn.Value;
			
			// Fires the unnamed exit on every path that reaches this line, whether or not a
			// component was found.
			ActivateTrigger();
		}
	}
}
