/*
 * Exposes properties a Unity AudioDistortionFilter inherits from Component and Object as visual
 * logic blocks, one LogicBlock subclass per property, so a graph can read them and, for tag, also
 * write one. Every block takes the same path: OnInitializeDefaultData registers the Exit and Error
 * output triggers, then the In entry trigger casts the value held by AudioDistortionFilterIn to
 * AudioDistortionFilter. A failed cast writes a fixed message to errorMessage and fires Error.
 * Otherwise the property is copied into the block's output variable, and a parameterless
 * ActivateTrigger call continues the graph. The blocks share no state; each reads and writes only
 * its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the camera property into cameraOut; the Obsolete attribute makes any C# code that
	/// names this class draw a compiler warning, and the same holds for every class here that
	/// carries it.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioDistortionFilter")]
	[VisualLogicBlock("camera", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFiltercameraGet : LogicBlock
	{
		/// <summary>
		/// Input slot holding the component to read; its Value may be null or an object of any
		/// type, so In checks it before use.
		/// </summary>
		public Variable AudioDistortionFilterIn;
		/// <summary>
		/// Receives the camera reference on success; on the error path it is left untouched and
		/// keeps whatever value it had before.
		/// </summary>
		public Variable cameraOut;
		/// <summary>
		/// Written only on the error path, so after a successful run it can still hold the message
		/// from an earlier failure.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two trigger names this block can fire; the literal "Error" here must match
		/// the string passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Runs when the graph enters the block: validate the input, then either report an error or
		/// copy the property and continue.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both when Value is null and when it holds a different type,
			// so one check covers both cases.
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			// Because the variable is typed as a Unity object, Unity's overloaded equality also
			// treats a destroyed component as null, which routes it to Error.
			if (AudioDistortionFilterTmp == null)
			{
				// The message is stored before the trigger fires, so blocks wired to Error can
				// read it as soon as they run.
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the property read and the success trigger from running on a
				// missing component.
				return;
			}

			// Only the reference returned by the property is stored, so later changes to that
			// object show through cameraOut.
			cameraOut.Value = AudioDistortionFilterTmp.camera;
			// Unlike the error branch, this call names no trigger.
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same validate-then-copy flow as the camera block, targeting the light property.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return light (Light) property of AudioDistortionFilter")]
	[VisualLogicBlock("light", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterlightGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		/// <summary>
		/// The Parameter attribute declares this slot as an Output of type Light, with "light" as
		/// its name.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reached only after the null check passed.
			lightOut.Value = AudioDistortionFilterTmp.light;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the animation property; an invalid input follows the shared Error path.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioDistortionFilter")]
	[VisualLogicBlock("animation", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilteranimationGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The value is stored as returned, with no check for null.
			animationOut.Value = AudioDistortionFilterTmp.animation;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads constantForce into constantforceOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioDistortionFilter")]
	[VisualLogicBlock("constantForce", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterconstantForceGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		/// <summary>
		/// The field name differs in case from the attribute's Name, "constantForce".
		/// </summary>
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reached only when the input cast succeeded.
			constantforceOut.Value = AudioDistortionFilterTmp.constantForce;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the renderer property of the filter component.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioDistortionFilter")]
	[VisualLogicBlock("renderer", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterrendererGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Copies the reference into rendererOut, then the graph continues.
			rendererOut.Value = AudioDistortionFilterTmp.renderer;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the audio property, typed as AudioSource on its output slot.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of AudioDistortionFilter")]
	[VisualLogicBlock("audio", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilteraudioGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// On this path errorMessage is not written.
			audioOut.Value = AudioDistortionFilterTmp.audio;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads guiText, declared as a GUIText output.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of AudioDistortionFilter")]
	[VisualLogicBlock("guiText", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterguiTextGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Copies the property and continues.
			guitextOut.Value = AudioDistortionFilterTmp.guiText;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads networkView into a NetworkView output slot.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioDistortionFilter")]
	[VisualLogicBlock("networkView", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilternetworkViewGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Only reached with a non-null filter.
			networkviewOut.Value = AudioDistortionFilterTmp.networkView;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads guiTexture, declared as a GUITexture output.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioDistortionFilter")]
	[VisualLogicBlock("guiTexture", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterguiTextureGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The reference goes to guitextureOut unchanged.
			guitextureOut.Value = AudioDistortionFilterTmp.guiTexture;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the collider property into colliderOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of AudioDistortionFilter")]
	[VisualLogicBlock("collider", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFiltercolliderGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Stores the collider reference, then fires the parameterless trigger.
			colliderOut.Value = AudioDistortionFilterTmp.collider;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads hingeJoint into a HingeJoint output slot.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioDistortionFilter")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterhingeJointGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Copies the property after validation.
			hingejointOut.Value = AudioDistortionFilterTmp.hingeJoint;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads particleEmitter into a ParticleEmitter output slot.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioDistortionFilter")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterparticleEmitterGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Stored as returned.
			particleemitterOut.Value = AudioDistortionFilterTmp.particleEmitter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads particleSystem; unlike the blocks around it, this class carries no Obsolete attribute,
	/// so naming it in C# code draws no compiler warning.
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioDistortionFilter")]
	[VisualLogicBlock("particleSystem", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilterparticleSystemGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Copies the ParticleSystem reference and continues.
			particlesystemOut.Value = AudioDistortionFilterTmp.particleSystem;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads gameObject, the GameObject the filter component is attached to.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioDistortionFilter")]
	[VisualLogicBlock("gameObject", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFiltergameObjectGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The same component always yields the same GameObject, so repeated runs write the
			// same reference.
			gameobjectOut.Value = AudioDistortionFilterTmp.gameObject;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads tag into a string output; it shares the Get parent with the other readers.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return tag (String) property of AudioDistortionFilter")]
	[VisualLogicBlock("tag", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFiltertagGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Copies the tag string into tagOut.
			tagOut.Value = AudioDistortionFilterTmp.tag;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// The only writer in this group: it assigns tag on the filter and passes the component on
	/// through AudioDistortionFilterOut, so further blocks can keep acting on it.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of AudioDistortionFilter")]
	[VisualLogicBlock("tag", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set")]
	public class AudioDistortionFiltertagSet : LogicBlock
	{
		/// <summary>
		/// Component whose tag is changed; it is validated exactly as in the getter blocks.
		/// </summary>
		public Variable AudioDistortionFilterIn;
		/// <summary>
		/// Supplies the new tag; its Value is cast to string in In.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		/// <summary>
		/// Receives the same component reference after the assignment, letting a graph chain
		/// another block on it.
		/// </summary>
		public Variable AudioDistortionFilterOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Validation happens before tagIn is read, so a missing component never touches the
			// tag input.
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// A null Value casts to a null string without error, but a Value of any other
			// non-string type throws InvalidCastException here, before the output is written and
			// before any trigger fires.
			AudioDistortionFilterTmp.tag = (string)tagIn.Value;
			// Set after the assignment, so downstream blocks receive the component with its tag
			// already changed.
			AudioDistortionFilterOut.Value = AudioDistortionFilterTmp;
			// Fired last, once both the tag and the output hold their new values.
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads name, the last of these readers, with the same Error path when the input is not an
	/// AudioDistortionFilter.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of AudioDistortionFilter")]
	[VisualLogicBlock("name", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	public class AudioDistortionFilternameGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioDistortionFilter AudioDistortionFilterTmp = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterTmp == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Copies the component's name string into nameOut, then continues the graph.
			nameOut.Value = AudioDistortionFilterTmp.name;
			ActivateTrigger();
		}
	}
}
