/*
 * Exposes properties of Unity's GUIElement as visual logic blocks, with one LogicBlock class for
 * each property read or write. Each block registers an "Exit" and an "Error" output trigger in
 * OnInitializeDefaultData, then, on its entry trigger In, casts the GUIElementIn variable to
 * GUIElement. If that cast gives null, the block writes a fixed message to errorMessage and fires
 * "Error". Otherwise a Get block copies one property into its out variable, while a Set block
 * assigns its in variable to the property and hands the same element on through GUIElementOut. In
 * every path the output variable is written before any trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter for constantForce, marked Obsolete like every class here except the particleSystem
	/// getter, so code that references it gets a compiler warning.
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUIElement")]
	[Obsolete]
	public class GUIElementconstantForceGet : LogicBlock
	{
		/// <summary>
		/// Unlike the output fields, GUIElementIn carries no Parameter attribute; In only reads its
		/// Value and expects a GUIElement there.
		/// </summary>
		public Variable GUIElementIn;

		/// <summary>
		/// Written only on the success path; after an error it keeps whatever value an earlier run
		/// left.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;

		/// <summary>
		/// Written only on the error path and never cleared, so after an error and a later success
		/// it still holds the old message.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both names are registered here because In fires "Error" by name and uses the
		/// parameterless ActivateTrigger for a successful read.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Constant true, compared with result further down.
			var input = true;
			// The as cast gives null both for an empty input and for a value of another type, so
			// both cases take the Error trigger with the same message.
			var obj = GUIElementIn.Value as GUIElement;
			// Since obj is typed GUIElement, this uses UnityEngine.Object's overloaded inequality,
			// so a destroyed element counts as null as well.
			bool result = obj != null;

			if (!result)
			{
				// Message set before the trigger, so a block wired to "Error" can read it.
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the property read below from running on a null reference.
				return;
			}

			// Only reached with result true, so this branch runs for every element that passed the
			// null check.
			if (result == input)
			{
				// Whatever the property returns, null included, is passed on; only a missing
				// element leads to "Error".
				constantforceOut.Value = obj.constantForce;
				// Output set before this call so that blocks connected downstream read the new
				// value.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Same steps as the constantForce getter; only the property read and the out variable differ.
	/// </summary>
	[VisualLogicBlock("renderer", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of GUIElement")]
	[Obsolete]
	public class GUIElementrendererGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// A null renderer still ends on the success trigger, so callers that need a
				// renderer must test the output themselves.
				rendererOut.Value = obj.renderer;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for audio, with the same null handling as the getters above.
	/// </summary>
	[VisualLogicBlock("audio", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of GUIElement")]
	[Obsolete]
	public class GUIElementaudioGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// The out variable is typed AudioSource by its Parameter attribute and receives
				// the property value unchanged.
				audioOut.Value = obj.audio;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for guiText; the input check and trigger order match the other getters.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of GUIElement")]
	[Obsolete]
	public class GUIElementguiTextGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				guitextOut.Value = obj.guiText;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for networkView, built the same way as the other component getters.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of GUIElement")]
	[Obsolete]
	public class GUIElementnetworkViewGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				networkviewOut.Value = obj.networkView;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for guiTexture.
	/// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUIElement")]
	[Obsolete]
	public class GUIElementguiTextureGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// A missing component on the element gives a null output here, not an Error
				// trigger.
				guitextureOut.Value = obj.guiTexture;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for collider.
	/// </summary>
	[VisualLogicBlock("collider", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of GUIElement")]
	[Obsolete]
	public class GUIElementcolliderGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				colliderOut.Value = obj.collider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for hingeJoint.
	/// </summary>
	[VisualLogicBlock("hingeJoint", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUIElement")]
	[Obsolete]
	public class GUIElementhingeJointGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				hingejointOut.Value = obj.hingeJoint;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for particleEmitter.
	/// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUIElement")]
	[Obsolete]
	public class GUIElementparticleEmitterGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				particleemitterOut.Value = obj.particleEmitter;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for particleSystem; the only class in this file without Obsolete, so using it raises
	/// no warning.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUIElement")]
	public class GUIElementparticleSystemGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				particlesystemOut.Value = obj.particleSystem;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for gameObject, the object the element belongs to.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of GUIElement")]
	[Obsolete]
	public class GUIElementgameObjectGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				gameobjectOut.Value = obj.gameObject;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for tag; it shares the name "tag" with the setter below, and the two differ in
	/// ParentName.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return tag (String) property of GUIElement")]
	[Obsolete]
	public class GUIElementtagGet : LogicBlock
	{
		public Variable GUIElementIn;

		/// <summary>
		/// Declared as string, matching the type of the tag property.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				tagOut.Value = obj.tag;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Setter for tag: unlike the getters, it takes a value in and returns the modified element
	/// instead of a property value.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of GUIElement")]
	[Obsolete]
	public class GUIElementtagSet : LogicBlock
	{
		public Variable GUIElementIn;
		/// <summary>
		/// Read with a plain string cast in In: a null Value passes through as null, and a
		/// non-string Value throws InvalidCastException before the property changes.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		/// <summary>
		/// Receives the same element that was just modified, so several Set blocks can be chained
		/// on one element.
		/// </summary>
		public Variable GUIElementOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// Assigned before GUIElementOut is written, so an exception from the cast or the
				// setter leaves the output unset, and no trigger fires because nothing here
				// catches it.
				obj.tag = (string)tagIn.Value;
				GUIElementOut.Value = obj;
				// Fires only after both the property and GUIElementOut are written.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for name, paired with the setter that follows.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return name (String) property of GUIElement")]
	[Obsolete]
	public class GUIElementnameGet : LogicBlock
	{
		public Variable GUIElementIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// Reads the element's own name and returns it unchanged.
				nameOut.Value = obj.name;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Setter for name, built like the tag setter.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets name (String) property of GUIElement")]
	[Obsolete]
	public class GUIElementnameSet : LogicBlock
	{
		public Variable GUIElementIn;
		/// <summary>
		/// Cast to string in In, with the same null and wrong-type behaviour as tagIn.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		public Variable GUIElementOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// A null Value is assigned as null; a value of another type throws and skips both
				// the output and the trigger.
				obj.name = (string)nameIn.Value;
				// Passing obj on lets the next block keep working on the renamed element without
				// reading GUIElementIn again.
				GUIElementOut.Value = obj;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Getter for hideFlags.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUIElement")]
	[Obsolete]
	public class GUIElementhideFlagsGet : LogicBlock
	{
		public Variable GUIElementIn;

		/// <summary>
		/// Typed as the HideFlags enum, so the value is stored boxed in Value.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// Copies the flags as they are; individual bits are not tested or split.
				hideflagsOut.Value = obj.hideFlags;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Setter for hideFlags; the only setter here whose input is a value type.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUIElement")]
	[Obsolete]
	public class GUIElementhideFlagsSet : LogicBlock
	{
		public Variable GUIElementIn;
		/// <summary>
		/// Unboxed in In, so unlike the string setters it cannot accept null.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable GUIElementOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var input = true;
			var obj = GUIElementIn.Value as GUIElement;
			bool result = obj != null;

			if (!result)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result == input)
			{
				// Unboxing throws NullReferenceException when hideFlagsIn holds null and
				// InvalidCastException when it holds a boxed value of an incompatible type; either
				// way the flags, GUIElementOut and the triggers are all left untouched.
				obj.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				// Written after the flags change, so the element passed on already carries the new
				// hideFlags.
				GUIElementOut.Value = obj;
				ActivateTrigger();
			}
		}
	}
}
