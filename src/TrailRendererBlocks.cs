/*
 * Exposes TrailRenderer members as visual logic blocks. Each LogicBlock subclass reads a property,
 * writes a property, or calls a method on the TrailRenderer held in its TrailRendererIn variable.
 * Every block registers an Exit and an Error output trigger in OnInitializeDefaultData. Its
 * [EntryTrigger] In method then branches on whether that input resolves to a TrailRenderer. On
 * success it fills its output Variables and calls ActivateTrigger with no name; otherwise it
 * writes a fixed text into errorMessage and fires Error, leaving the other outputs as they were,
 * so values from an earlier run stay visible until overwritten.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Property
	#region Getter

	/// <summary>
	/// Getter block for the collider member. Its attribute strings match the other getters here
	/// except the first, which names the member read, and the description, which names its type.
	/// </summary>
	[VisualLogicBlock("collider", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRenderercolliderGet : LogicBlock
	{
		/// <summary>
		/// Input slot. An unset value, a value of another type and a destroyed TrailRenderer all
		/// fail the check in In and route to Error. The `as` cast yields null for a wrong type, and
		/// UnityEngine.Object overloads == so that a destroyed object compares equal to null.
		/// </summary>
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		/// <summary>
		/// Receives whatever the collider member returns. It is written even when that value is
		/// null, since In checks only the renderer itself.
		/// </summary>
		[Parameter(VariableType.OutParameter, typeof(Collider), Name = "collider")]
		public Variable colliderOut = new Variable(VariableType.OutParameter, typeof(Collider));
		/// <summary>
		/// Written only on the failure path. A successful run does not clear it, so a message from
		/// an earlier failed call can remain.
		/// </summary>
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			// Error is fired by name in In. The success path calls ActivateTrigger without a name.
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		/// <summary>
		/// Runs on each entry. It resolves the input once with `as` for the check, then casts it
		/// again for the read.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// The direct cast cannot fail here because the `as` test above has already shown
				// the value is a TrailRenderer.
				colliderOut.Value = ((TrailRenderer)TrailRendererIn.Value).collider;

				// The output is assigned before this call, so blocks reached from it already see
				// the new value.
				ActivateTrigger();
			}
			else
			{
				// The same text is used by every getter and setter in this file, so it does not
				// tell which block failed.
				errorMessage.Value = "TrailRenderer is NULL";
				// The message is set before Error fires, so blocks wired to Error can read it.
				// colliderOut is not touched here and keeps any value from an earlier successful
				// run.
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Same shape as the collider getter. It reads guiTexture instead and publishes it through a
	/// GUITexture-typed output.
	/// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRendererguiTextureGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut = new Variable(VariableType.OutParameter, typeof(GUITexture));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// The member is read fresh on each entry and nothing is cached, so every trigger
				// reflects the renderer's current state.
				guitextureOut.Value = ((TrailRenderer)TrailRendererIn.Value).guiTexture;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				// The failure path writes only errorMessage; guitextureOut keeps its previous
				// value.
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Getter for the hingeJoint member, following the collider getter's pattern with a
	/// HingeJoint-typed output.
	/// </summary>
	[VisualLogicBlock("hingeJoint", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRendererhingeJointGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut = new Variable(VariableType.OutParameter, typeof(HingeJoint));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// As with the other component shortcuts, a null member value is passed out
				// unchanged on the success path rather than treated as an error.
				hingejointOut.Value = ((TrailRenderer)TrailRendererIn.Value).hingeJoint;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Getter for the particleEmitter member, published through a ParticleEmitter-typed output.
	/// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRendererparticleEmitterGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut = new Variable(VariableType.OutParameter, typeof(ParticleEmitter));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// A single read and assignment; there is no conversion between the member's type
				// and the output's declared type.
				particleemitterOut.Value = ((TrailRenderer)TrailRendererIn.Value).particleEmitter;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Unlike its neighbours, this getter carries no Obsolete attribute. Otherwise it follows the
	/// same read-then-trigger pattern.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of TrailRenderer")]
	public class TrailRendererparticleSystemGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut = new Variable(VariableType.OutParameter, typeof(ParticleSystem));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// Hands out the reference returned by the particleSystem member. It is a
				// reference, so later changes made through it affect that same system.
				particlesystemOut.Value = ((TrailRenderer)TrailRendererIn.Value).particleSystem;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Getter for the GameObject the renderer is attached to. Downstream blocks can use it to reach
	/// sibling components or the object itself.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRenderergameObjectGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut = new Variable(VariableType.OutParameter, typeof(GameObject));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// The GameObject reference is taken from the renderer checked just above.
				gameobjectOut.Value = ((TrailRenderer)TrailRendererIn.Value).gameObject;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Getter for the tag string. It is paired with TrailRenderertagSet below, which writes the
	/// same member.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return tag (String) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRenderertagGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "tag")]
		public Variable tagOut = new Variable(VariableType.OutParameter, typeof(string));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// A string member, so the output holds the text directly rather than a component
				// reference.
				tagOut.Value = ((TrailRenderer)TrailRendererIn.Value).tag;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

#region Setter

	/// <summary>
	/// Setter block. It writes tagIn into the renderer's tag, then passes the same renderer out so
	/// several setters can be chained on one instance.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRenderertagSet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		/// <summary>
		/// Cast to string in In. A null value casts to null and is handed to the tag member as is.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(string), Name = "tag")]
		public Variable tagIn = new Variable(VariableType.InParameter, typeof(string));
		/// <summary>
		/// Holds the same instance that came in, not a copy. It is assigned only after the tag
		/// write returns normally.
		/// </summary>
		public Variable TrailRendererOut = new Variable(VariableType.OutParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		/// <summary>
		/// The order is write first, then publish the renderer, then trigger. Chained blocks
		/// therefore start from a renderer that already carries the new tag.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				((TrailRenderer)TrailRendererIn.Value).tag = (string)tagIn.Value;

				// Re-publishes the input reference, so the next block operates on the object the
				// tag was just written to.
				TrailRendererOut.Value = (TrailRenderer)TrailRendererIn.Value;
				ActivateTrigger();
			}
			else
			{
				// On failure nothing is written to the renderer and TrailRendererOut keeps its
				// previous value.
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Getter for the name string. It is paired with the name setter that follows.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return name (String) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRenderernameGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "name")]
		public Variable nameOut = new Variable(VariableType.OutParameter, typeof(string));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// Reads the object's current name on each entry, so a rename by
				// TrailRenderernameSet shows up on the next trigger.
				nameOut.Value = ((TrailRenderer)TrailRendererIn.Value).name;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

#region Setter

	/// <summary>
	/// Setter for the name member. It follows the tag setter's write, publish, trigger order and
	/// outputs the same renderer instance.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets name (String) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRenderernameSet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		/// <summary>
		/// Cast to string in In. The value is written without any change or validation in this
		/// block.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(string), Name = "name")]
		public Variable nameIn = new Variable(VariableType.InParameter, typeof(string));
		public Variable TrailRendererOut = new Variable(VariableType.OutParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				((TrailRenderer)TrailRendererIn.Value).name = (string)nameIn.Value;

				// Passes on the renamed renderer for chaining.
				TrailRendererOut.Value = (TrailRenderer)TrailRendererIn.Value;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				// The error branch does not touch the renderer or TrailRendererOut.
				ActivateTrigger("Error");
			}

		}

#endregion

	}

#endregion

    #region Getter

	/// <summary>
	/// Getter for hideFlags. The output holds the HideFlags enum value.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/TrailRenderer", ParentName="[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRendererhideFlagsGet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		/// <summary>
		/// Declared with the enum type. Since HideFlags is a value type, the output stores it boxed
		/// in the Variable.
		/// </summary>
		[Parameter(VariableType.OutParameter, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut = new Variable(VariableType.OutParameter, typeof(HideFlags));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				// The enum read is copied out as a value, so later changes to the renderer's flags
				// do not alter what this output already holds.
				hideflagsOut.Value = ((TrailRenderer)TrailRendererIn.Value).hideFlags;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

		#endregion

	}

#endregion

#region Setter

	/// <summary>
	/// Setter for hideFlags. It writes the enum and passes the renderer on, mirroring the tag and
	/// name setters.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TrailRenderer")]
	[System.Obsolete]
	public class TrailRendererhideFlagsSet : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		/// <summary>
		/// In unboxes this with a direct cast, so the variable must hold a HideFlags value when the
		/// block runs.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn = new Variable(VariableType.InParameter, typeof(HideFlags));
		public Variable TrailRendererOut = new Variable(VariableType.OutParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Error handling, depends on data Type.
			if ((TrailRendererIn.Value as TrailRenderer) != null)
			{
				((TrailRenderer)TrailRendererIn.Value).hideFlags = (HideFlags)hideFlagsIn.Value;

				// Publishes the renderer after its flags are set, allowing a chain of setters on
				// the same instance.
				TrailRendererOut.Value = (TrailRenderer)TrailRendererIn.Value;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
			}

		}

#endregion

	}

#endregion
	#endregion

    #region Methods
	#region Method

	/// <summary>
	/// Method block. It calls SetPropertyBlock on the input renderer with the supplied
	/// MaterialPropertyBlock, then echoes that block and the renderer to outputs.
	/// </summary>
	[VisualLogicBlock("SetPropertyBlock", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription(@"TrailRenderer.SetPropertyBlock()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
	public class TrailRendererSetPropertyBlockDo : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));
		/// <summary>
		/// The input and output share the display name properties. The output carries the same
		/// value after the call, so it can be wired onward.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn = new Variable(VariableType.InParameter, typeof(MaterialPropertyBlock));
		[Parameter(VariableType.OutParameter, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut = new Variable(VariableType.OutParameter, typeof(MaterialPropertyBlock));
		/// <summary>
		/// Holds the renderer the call was made on, for chaining further TrailRenderer blocks.
		/// </summary>
		public Variable result = new Variable(VariableType.OutParameter, typeof(TrailRenderer));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			// Both triggers are registered here. In fires Error by name and the success path calls
			// ActivateTrigger with no argument.
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Resolved once into a local, unlike the property blocks, which cast twice. The local
			// is reused for the call and for result.
			var obj = TrailRendererIn.Value as TrailRenderer;
			if (obj == null)
			{
				// This text differs from the property blocks by the word Instance.
				this.errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				// The early return keeps the call and every output write off the failure path.
				return;
			}

			// The value is cast directly, so the variable must hold a MaterialPropertyBlock or
			// nothing.
			obj.SetPropertyBlock((MaterialPropertyBlock) this.propertiesIn.Value);
			// Echoes the reference the renderer received, letting later blocks reuse the property
			// block without a separate wire.
			propertiesOut.Value = this.propertiesIn.Value;
			result.Value = obj;
			// Every output is set before this, so downstream blocks see the block and the renderer
			// together.
			ActivateTrigger();
		}

		#endregion
	}

#endregion

    #region Method

	/// <summary>
	/// Method block that calls Render with the integer material input and echoes that integer and
	/// the renderer to outputs.
	/// </summary>
	[VisualLogicBlock("Render", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription(@"TrailRenderer.Render()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
	public class TrailRendererRenderDo : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));
		/// <summary>
		/// The value is unboxed as Int32 in In, so the variable must hold an integer.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(Int32), Name = "material")]
		public Variable materialIn = new Variable(VariableType.InParameter, typeof(Int32));
		[Parameter(VariableType.OutParameter, typeof(Int32), Name = "material")]
		public Variable materialOut = new Variable(VariableType.OutParameter, typeof(Int32));
		public Variable result = new Variable(VariableType.OutParameter, typeof(TrailRenderer));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			var obj = TrailRendererIn.Value as TrailRenderer;
			if (obj == null)
			{
				this.errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The call happens before any output is written. If it throws, materialOut and result
			// keep their earlier values.
			obj.Render((Int32) this.materialIn.Value);
			// The boxed input value is copied unchanged, not a value returned by Render.
			materialOut.Value = this.materialIn.Value;
			// Like SetPropertyBlockDo, it returns the renderer for chaining.
			result.Value = obj;
			ActivateTrigger();
		}

		#endregion
	}


	/// <summary>
	/// Method block that looks up a component on the renderer's GameObject by System.Type and
	/// outputs the found component.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription(@"TrailRenderer.GetComponent()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[System.Obsolete]
	public class TrailRendererGetComponentDo : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));
		/// <summary>
		/// Expects a System.Type. It is cast directly in In, so a value of another kind cannot be
		/// used here.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(Type), Name = "type")]
		public Variable typeIn = new Variable(VariableType.InParameter, typeof(Type));
		[Parameter(VariableType.OutParameter, typeof(Type), Name = "type")]
		public Variable typeOut = new Variable(VariableType.OutParameter, typeof(Type));
		/// <summary>
		/// Typed as Component. Unlike the other method blocks, this block has no output carrying
		/// the renderer.
		/// </summary>
		[Parameter(VariableType.OutParameter, typeof(Component), Name = "result")]
		public Variable result = new Variable(VariableType.OutParameter, typeof(Component));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			// Only the renderer is checked here; the requested type goes to GetComponent as given.
			var obj = TrailRendererIn.Value as TrailRenderer;
			if (obj == null)
			{
				this.errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetComponent gives null when no component of that type is attached. That outcome
			// still takes the success path, so a missing component does not fire Error.
			result.Value = (Component) obj.GetComponent((Type) this.typeIn.Value);
			// Echoes the requested Type so the same value can be wired to another block.
			typeOut.Value = this.typeIn.Value;
			ActivateTrigger();
		}

		#endregion
	}

	/// <summary>
	/// Second GetComponent block, taking the type as a string name. The 1 suffix keeps its class
	/// name apart from the Type-based block.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription(@"TrailRenderer.GetComponent()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[System.Obsolete]
	public class TrailRendererGetComponentDo1 : LogicBlock
	{
		public Variable TrailRendererIn = new Variable(VariableType.InParameter, typeof(TrailRenderer));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.OutParameter, typeof(string));
		/// <summary>
		/// A type name rather than a System.Type. It is cast to String in In and passed to the
		/// string overload.
		/// </summary>
		[Parameter(VariableType.InParameter, typeof(string), Name = "type")]
		public Variable typeIn = new Variable(VariableType.InParameter, typeof(string));
		[Parameter(VariableType.OutParameter, typeof(string), Name = "type")]
		public Variable typeOut = new Variable(VariableType.OutParameter, typeof(string));
		[Parameter(VariableType.OutParameter, typeof(Component), Name = "result")]
		public Variable result = new Variable(VariableType.OutParameter, typeof(Component));

		// Use this for initialization
		override public void OnInitializeDefaultData()
		{
			// Register trigger out points.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		#region Entry Trigger

		[EntryTrigger]
		public void In()
		{
			var obj = TrailRendererIn.Value as TrailRenderer;
			if (obj == null)
			{
				this.errorMessage.Value = "TrailRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The string overload looks the component up by type name. An unknown name yields null
			// on the success path rather than Error.
			result.Value = (Component) obj.GetComponent((String) this.typeIn.Value);
			typeOut.Value = this.typeIn.Value;
			// Echoes the name string unchanged, so it can feed a later lookup.
			ActivateTrigger();
		}

		#endregion
	}





#endregion
    #endregion
}
