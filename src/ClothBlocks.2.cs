/*
 * Exposes properties of Unity's Cloth component as visual logic blocks. Each block is a LogicBlock
 * subclass with a Cloth input, a variable for the property, and an error message output. Each
 * block registers "Exit" and "Error" output triggers when its default data is initialized. When
 * the In entry trigger fires, the block casts its input to Cloth; if the cast fails it writes
 * "Cloth is NULL" and fires Error, otherwise it reads or writes the property and calls
 * ActivateTrigger without a name. Setters also pass the same Cloth out so later blocks can chain
 * on it, and the getters listed under "[Inherited] Cloth Get" are all marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region 1.获取和设置 Cloth 的 selfCollision 属性（Boolean）

	/// <summary>
	/// The name, category path and ParentName decide where this getter appears in the block menu;
	/// the setter below shares the name "selfCollision" but sits under "Cloth Set".
	/// </summary>
	[VisualLogicBlock("selfCollision", "UnityEngine/Cloth", ParentName = "Cloth Get")]
	[VisualLogicBlockDescription("Return selfCollision (Boolean) property of Cloth")]
	public class ClothselfCollisionGet : LogicBlock
	{
		/// <summary>
		/// Any value that is not a Cloth, null included, sends In down the Error path instead of
		/// reading the property.
		/// </summary>
		public Variable ClothIn ;
		
		/// <summary>
		/// Receives the boxed Boolean read from the Cloth, and is written only when the input
		/// really is a Cloth.
		/// </summary>
		public Variable selfcollisionOut ;
		
		/// <summary>
		/// Written only on the failure path; a later successful run leaves the previous message in
		/// place because In never clears it.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		/// <summary>
		/// Registers both exits so the Error branch has a named trigger to fire; In fires "Error"
		/// by name and calls ActivateTrigger with no name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for a null input and for a value of another type, so a
			// single check covers both cases.
			var isCloth = ClothIn.Value as Cloth;
			// UnityEngine.Object overloads ==, so a Cloth that has already been destroyed also
			// compares equal to null and takes this branch.
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the success trigger from firing after Error.
				return;
			}

			// The output is set before the trigger fires, so blocks connected downstream see the
			// new value when they run.
			selfcollisionOut.Value = isCloth.selfCollision;
			ActivateTrigger();
		}

	}

	#endregion

	#region 1.获取和设置 Cloth 的 selfCollision 属性（Boolean）

	[VisualLogicBlock("selfCollision", "UnityEngine/Cloth", ParentName = "Cloth Set")]
	[VisualLogicBlockDescription("Sets selfCollision (Boolean) property of Cloth")]
	public class ClothselfCollisionSet : LogicBlock
	{
		public Variable ClothIn ;
		

		/// <summary>
		/// Must hold a boxed bool when In runs, because it is unboxed directly below.
		/// </summary>
		public Variable selfCollisionIn;
		
		/// <summary>
		/// Receives the same Cloth instance that came in, so later blocks in the flow can keep
		/// working on it.
		/// </summary>
		public Variable ClothOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The Cloth check runs first, so an invalid component never reaches the unboxing cast.
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unboxing throws InvalidCastException if the value is null or not exactly a bool; for
			// example, a boxed int 1 fails. The exception is raised after the Cloth check, so no
			// error message is written and no trigger fires for that case.
			isCloth.selfCollision = (Boolean)selfCollisionIn.Value;
			// Assigned after the property write, so the Cloth passed on already has the new
			// selfCollision value.
			ClothOut.Value = isCloth;

			ActivateTrigger();
		}

	}

	#endregion

	#region 2.获取和设置 Cloth 的 enabled 属性（Boolean）

	[VisualLogicBlock("enabled", "UnityEngine/Cloth", ParentName = "Cloth Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of Cloth")]
	public class ClothenabledGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// The Parameter attribute gives this output its bool type and the label "enabled" shown on
		/// the block.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(bool), Name = "enabled" )]
		public Variable enabledOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The same cast-and-check guard as the other blocks; a destroyed Cloth also fails it.
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reads the current enabled flag of the component each time In fires, so repeated
			// triggers can return different values.
			enabledOut.Value = isCloth.enabled;
			ActivateTrigger();
		}

	}

	#endregion

	#region 2.获取和设置 Cloth 的 enabled 属性（Boolean）

	[VisualLogicBlock("enabled", "UnityEngine/Cloth", ParentName = "Cloth Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Cloth")]
	public class ClothenabledSet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Declared as a bool input; In unboxes it with no null check of its own.
		/// </summary>
		[Parameter(	VariableType.In,typeof(bool), Name = "enabled" )]
		public Variable enabledIn ;
		
		public Variable ClothOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The guard comes before the unboxing so that a missing Cloth reports through Error
			// rather than an exception.
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// bool is the same type as Boolean in the selfCollision setter; the same unboxing
			// rules apply, and an InvalidCastException here skips both triggers.
			isCloth.enabled = (bool)enabledIn.Value;
			// The input reference is passed on unchanged once enabled has been applied.
			ClothOut.Value = isCloth;

			ActivateTrigger();
		}

	}

	#endregion

	#region 3.获取 Cloth 的 vertices 属性（Vector3[]）

	/// <summary>
	/// Only a getter is registered for vertices; nothing in this file writes it back.
	/// </summary>
	[VisualLogicBlock("vertices", "UnityEngine/Cloth", ParentName = "Cloth Get")]
	[VisualLogicBlockDescription("Return vertices (Vector3[]) property of Cloth")]
	public class ClothverticesGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as Vector3[], so the output holds the whole array that the Cloth property returns.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(Vector3[]), Name = "vertices" )]
		public Variable verticesOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The array is stored as read at this moment; it is not refreshed until In fires
			// again.
			verticesOut.Value = isCloth.vertices;
			ActivateTrigger();
		}

	}

	#endregion

	#region 4.获取 Cloth 的 normals 属性（Vector3[]）

	[VisualLogicBlock("normals", "UnityEngine/Cloth", ParentName = "Cloth Get")]
	[VisualLogicBlockDescription("Return normals (Vector3[]) property of Cloth")]
	public class ClothnormalsGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Same Vector3[] shape as the vertices output; it holds the array returned by
		/// Cloth.normals.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(Vector3[]), Name = "normals" )]
		public Variable normalsOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Stored once per trigger, like vertices, so it reflects the state at the moment In
			// runs.
			normalsOut.Value = isCloth.normals;
			ActivateTrigger();
		}

	}

	#endregion

	#region 5.获取 Cloth 的 transform 属性（Transform）

	/// <summary>
	/// Obsolete makes the compiler warn wherever this class is referenced; the block is grouped
	/// under "[Inherited] Cloth Get" with the other properties Cloth gets from its base classes.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("transform", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Cloth")]
	public class ClothtransformGet : LogicBlock
	{
		public Variable ClothIn ;
		
		[Parameter(	VariableType.Out,typeof(Transform), Name = "transform" )]
		public Variable transformOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// transform comes from the Component the Cloth derives from, so it is the Transform of
			// the GameObject holding the Cloth.
			transformOut.Value = isCloth.transform;
			ActivateTrigger();
		}

	}

	#endregion

	#region 6.获取 Cloth 的 rigidbody 属性（Rigidbody）

	/// <summary>
	/// The attribute order differs from the transform block, but the same three attributes are
	/// applied.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Cloth")]
	[Obsolete]
	public class ClothrigidbodyGet : LogicBlock
	{
		public Variable ClothIn ;
		
		[Parameter(	VariableType.Out,typeof(Rigidbody), Name = "rigidbody" )]
		public Variable rigidbodyOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reads the Component-level rigidbody property through the Cloth reference; the result
			// is passed on as read, with no check of its own.
			rigidbodyOut.Value = isCloth.rigidbody;
			ActivateTrigger();
		}

	}

	#endregion

	#region 7.获取 Cloth 的 camera 属性（Camera）

	[VisualLogicBlock("camera", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Cloth")]
	[Obsolete]
	public class ClothcameraGet : LogicBlock
	{
		/// <summary>
		/// The input is checked exactly as in every other getter, so a non-Cloth value never
		/// reaches the camera read.
		/// </summary>
		public Variable ClothIn ;
		
		public Variable cameraOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Whatever the camera property returns is stored as is; only the Cloth itself is
			// tested for null.
			cameraOut.Value = isCloth.camera;
			ActivateTrigger();
		}

	}

	#endregion

	#region 8.获取 Cloth 的 light 属性（Light）

	[VisualLogicBlock("light", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Cloth")]
	[Obsolete]
	public class ClothlightGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as Light, so the output holds whatever the light property returns.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(Light), Name = "light" )]
		public Variable lightOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The value is forwarded without a null test, so a null result still takes the success
			// path.
			lightOut.Value = isCloth.light;
			ActivateTrigger();
		}

	}

	#endregion

	#region 9.获取 Cloth 的 animation 属性（Animation）

	[Obsolete]
	[VisualLogicBlock("animation", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Cloth")]
	public class ClothanimationGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as Animation for the value read from the Cloth in In.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(Animation), Name = "animation" )]
		public Variable animationOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reached only after the Cloth check passes; the animation value is then forwarded
			// unchanged.
			animationOut.Value = isCloth.animation;
			ActivateTrigger();
		}

	}

	#endregion

	#region 10.获取 Cloth 的 constantForce 属性（ConstantForce）

	[Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Cloth")]
	public class ClothconstantForceGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// The variable name is in lower case while the label keeps "constantForce"; the label is
		/// what the block shows.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(ConstantForce), Name = "constantForce" )]
		public Variable constantforceOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Like the other inherited getters, this forwards the property value with no check
			// beyond the Cloth guard.
			constantforceOut.Value = isCloth.constantForce;
			ActivateTrigger();
		}

	}

	#endregion

	#region 11.获取 Cloth 的 renderer 属性（Renderer）

	[Obsolete]
	[VisualLogicBlock("renderer", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Cloth")]
	public class ClothrendererGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as Renderer for the value read in In.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(Renderer), Name = "renderer" )]
		public Variable rendererOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// A null renderer is passed on as the output value, and the block still leaves through
			// the success trigger.
			rendererOut.Value = isCloth.renderer;
			ActivateTrigger();
		}

	}

	#endregion

	#region 12.获取 Cloth 的 audio 属性（AudioSource）

	[Obsolete]
	[VisualLogicBlock("audio", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Cloth")]
	public class ClothaudioGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as AudioSource, which is the return type of the audio property read in In.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(AudioSource), Name = "audio" )]
		public Variable audioOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Stored before the trigger fires, so connected blocks read the current value.
			audioOut.Value = isCloth.audio;
			ActivateTrigger();
		}

	}

	#endregion

	#region 13.获取 Cloth 的 guiText 属性（GUIText）

	[Obsolete]
	[VisualLogicBlock("guiText", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Cloth")]
	public class ClothguiTextGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as GUIText, matching the guiText property read in In.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(GUIText), Name = "guiText" )]
		public Variable guitextOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only a non-Cloth input sends this block to Error; whatever guiText returns leads to
			// the success trigger.
			guitextOut.Value = isCloth.guiText;
			ActivateTrigger();
		}

	}

	#endregion

	#region 14.获取 Cloth 的 networkView 属性（NetworkView）

	[Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Cloth")]
	public class ClothnetworkViewGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as NetworkView, which is what the networkView property returns.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(NetworkView), Name = "networkView" )]
		public Variable networkviewOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Forwarded unchanged, following the same order: guard first, then assignment, then
			// the trigger.
			networkviewOut.Value = isCloth.networkView;
			ActivateTrigger();
		}

	}

	#endregion

	#region 15.获取 Cloth 的 guiTexture 属性（GUITexture）

	[Obsolete]
	[VisualLogicBlock("guiTexture", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Cloth")]
	public class ClothguiTextureGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as GUITexture, matching the guiTexture property read in In.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(GUITexture), Name = "guiTexture" )]
		public Variable guitextureOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Assigned only after the Cloth guard passes; a failed guard leaves the previous value
			// of this output in place.
			guitextureOut.Value = isCloth.guiTexture;
			ActivateTrigger();
		}

	}

	#endregion

	#region 16.获取 Cloth 的 collider 属性（Collider）

	[Obsolete]
	[VisualLogicBlock("collider", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Cloth")]
	public class ClothcolliderGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as Collider, which is what the collider property returns.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(Collider), Name = "collider" )]
		public Variable colliderOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reads the collider property through the Cloth reference, with the same guard and
			// trigger order as every block in this file.
			colliderOut.Value = isCloth.collider;
			ActivateTrigger();
		}

	}

	#endregion

	#region 17.获取 Cloth 的 hingeJoint 属性（HingeJoint）

	[Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Cloth")]
	public class ClothhingeJointGet : LogicBlock
	{
		public Variable ClothIn ;
		
		/// <summary>
		/// Typed as HingeJoint for the last of the inherited getters.
		/// </summary>
		[Parameter(	VariableType.Out,typeof(HingeJoint), Name = "hingeJoint" )]
		public Variable hingejointOut ;
		
		[Parameter(	VariableType.Out,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isCloth = ClothIn.Value as Cloth;
			if (isCloth == null)
			{
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			// As in the other inherited getters, the property value goes out unchanged and only
			// the Cloth input is validated.
			hingejointOut.Value = isCloth.hingeJoint;
			ActivateTrigger();
		}

	}

	#endregion
}
