/*
 * Exposes single properties of a Unity AudioSource as visual logic blocks, one class per property
 * and direction, each listed under UnityEngine/AudioSource by its VisualLogicBlock attribute.
 * Every block runs the same way. Its In entry trigger casts AudioSourceIn with as, and on a null
 * result it writes a message to errorMessage and fires Error. Otherwise a Get block copies the
 * property into its output variable, while a Set block casts its input, assigns it and passes the
 * same AudioSource on through AudioSourceOut. Both then call ActivateTrigger with no argument, and
 * the blocks share no state.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Read-only block for minDistance: it never changes the AudioSource and only publishes the
    /// current value to mindistanceOut.
    /// </summary>
    [VisualLogicBlock("minDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return minDistance (Single) property of AudioSource")]
	public class AudioSourceminDistanceGet : LogicBlock
	{
		/// <summary>
		/// Input slot expected to hold an AudioSource; any other held type is treated the same as
		/// null by the as cast in In.
		/// </summary>
		public Variable AudioSourceIn;		
		/// <summary>
		/// Unlike maxdistanceOut further down, this output carries no Parameter attribute, so its
		/// declared type and display name are whatever the block system gives a plain Variable
		/// field.
		/// </summary>
		public Variable mindistanceOut;
		/// <summary>
		/// Written only on the failure path, so after a successful run it keeps whatever text an
		/// earlier failed run left in it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both exits, "Exit" and "Error", before the block is used; In refers to "Error"
		/// by this exact string, so renaming one side without the other leaves the failure path
		/// pointing at an unregistered trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		/// <summary>
		/// Single entry point of the block; the attribute is what marks this method as the trigger
		/// that starts the read.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
        	// The as cast yields null both when the variable is empty and when it holds something
        	// that is not an AudioSource, so one check covers both cases.
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			// Unity's overloaded equality also makes a destroyed AudioSource compare equal to null
			// here, so a destroyed component takes the Error path instead of throwing when its
			// property is read.
			if(AudioSourceref == null)
			{
				// The message is the same for an empty input, a wrong type and a destroyed
				// component, so it cannot tell these cases apart.
				errorMessage.Value = "AudioSource is NULL";
				// Return right after firing Error keeps the success trigger and the output write
				// from also running for the same call.
				ActivateTrigger("Error");
				return;
			}
    // The float is stored as a snapshot; later changes to the AudioSource do not update
    // mindistanceOut until In runs again.
    mindistanceOut.Value    		= AudioSourceref.minDistance;
			
			// The parameterless call is the success path, reached only after the output has been
			// written, so anything wired to it sees the new value.
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Write block for minDistance; besides assigning the value, it republishes the same
	/// AudioSource so calls can be chained to another block.
	/// </summary>
	[VisualLogicBlock("minDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets minDistance (Single) property of AudioSource")]
	public class AudioSourceminDistanceSet : LogicBlock
	{
		public Variable AudioSourceIn;
		/// <summary>
		/// No Parameter attribute declares a type here, yet In casts its value to float, so the
		/// held value must already be a float.
		/// </summary>
		public Variable minDistanceIn;
		/// <summary>
		/// Receives the very same reference as AudioSourceIn, not a copy; it is set only on success
		/// and keeps its old value after an Error.
		/// </summary>
		public Variable AudioSourceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	// Same as-cast and Unity null check as the getter, so an empty, mistyped or destroyed
        	// input all end on Error without any assignment.
        	AudioSource AudioSourceRef = AudioSourceIn.Value as AudioSource;
			if(AudioSourceRef == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // This is a plain cast, not a checked conversion: a held value that cannot be cast to float
    // (for example null) throws here after the null check has passed, and this method does not
    // catch it, so Error is not fired for it. With 2.5f held, minDistance becomes 2.5.
    AudioSourceRef.minDistance = (float) minDistanceIn.Value;
			// Assigned after the property write so that the output only ever refers to a source
			// that has already been updated.
			AudioSourceOut.Value = AudioSourceRef;
			// Reached only when both the assignment and the output write completed.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Same read flow as the minDistance getter, but the output here is declared through Parameter
	/// as a float named maxDistance.
	/// </summary>
	[VisualLogicBlock("maxDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return maxDistance (Single) property of AudioSource")]
	public class AudioSourcemaxDistanceGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		/// <summary>
		/// The attribute fixes the output's type and display name; getters without it rely on a
		/// plain Variable field.
		/// </summary>
		[Parameter(VariableType.Out, typeof(float), Name = "maxDistance")]
		public Variable maxdistanceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Copies the current value once per trigger; the output is not refreshed if maxDistance
    // changes afterwards.
    maxdistanceOut.Value    		= AudioSourceref.maxDistance;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Write block for maxDistance that also hands the same AudioSource on through AudioSourceOut.
	/// </summary>
	[VisualLogicBlock("maxDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets maxDistance (Single) property of AudioSource")]
	public class AudioSourcemaxDistanceSet : LogicBlock
	{
		public Variable AudioSourceIn;
		/// <summary>
		/// Declared as a float input, which matches the float cast made in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(float), Name = "maxDistance")]
		public Variable maxDistanceIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceRef = AudioSourceIn.Value as AudioSource;
			if(AudioSourceRef == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Cast before assignment: if the held value is not a float the cast throws and the source is
    // left unchanged, since the assignment never runs.
    AudioSourceRef.maxDistance = (float) maxDistanceIn.Value;
			AudioSourceOut.Value = AudioSourceRef;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Reads pan in the same way as the other getters and publishes it to panOut.
	/// </summary>
	[VisualLogicBlock("pan", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return pan (Single) property of AudioSource")]
	public class AudioSourcepanGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		public Variable panOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Stored as a boxed value in the variable; consumers must treat it as the property's type.
    panOut.Value    		= AudioSourceref.pan;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Writes pan, with the same null handling and chaining output as the other setters.
	/// </summary>
	[VisualLogicBlock("pan", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets pan (Single) property of AudioSource")]
	public class AudioSourcepanSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable panIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceRef = AudioSourceIn.Value as AudioSource;
			if(AudioSourceRef == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Same unchecked float cast as the other setters; with 0.5f held, pan receives 0.5 and
    // AudioSourceOut is then set.
    AudioSourceRef.pan = (float) panIn.Value;
			AudioSourceOut.Value = AudioSourceRef;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Reads rolloffMode, whose value is the AudioRolloffMode enum rather than a number.
	/// </summary>
	[VisualLogicBlock("rolloffMode", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return rolloffMode (AudioRolloffMode) property of AudioSource")]
	public class AudioSourcerolloffModeGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		public Variable rolloffmodeOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // The enum value itself is stored, so a consumer expecting a numeric value must convert it.
    rolloffmodeOut.Value    		= AudioSourceref.rolloffMode;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Writes rolloffMode, so the input must hold an AudioRolloffMode value.
	/// </summary>
	[VisualLogicBlock("rolloffMode", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets rolloffMode (AudioRolloffMode) property of AudioSource")]
	public class AudioSourcerolloffModeSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable rolloffModeIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceRef = AudioSourceIn.Value as AudioSource;
			if(AudioSourceRef == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Unboxing to an enum also accepts a boxed value of the enum's underlying integer type, and
    // such a cast does not check that the number names a defined member.
    AudioSourceRef.rolloffMode = (AudioRolloffMode) rolloffModeIn.Value;
			AudioSourceOut.Value = AudioSourceRef;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Marked Obsolete, so compiling any reference to this class gives a warning; the attribute
	/// does not change how In runs.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioSource")]
	public class AudioSourceenabledGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Reads the component's own enabled flag, which is inherited from Behaviour rather than
    // declared on AudioSource.
    enabledOut.Value    		= AudioSourceref.enabled;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete like the getter above; it writes enabled and republishes the source.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioSource")]
	public class AudioSourceenabledSet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceRef = AudioSourceIn.Value as AudioSource;
			if(AudioSourceRef == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // A null or non-bool value makes this cast throw before enabled is changed, so the component
    // keeps its previous state.
    AudioSourceRef.enabled = (bool) enabledIn.Value;
			AudioSourceOut.Value = AudioSourceRef;
			ActivateTrigger();
		}	
	}
	/// <summary>
	/// Obsolete getter for the transform of the GameObject that holds the AudioSource.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("transform", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioSource")]
	public class AudioSourcetransformGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Hands out the Transform reference itself, so blocks receiving it act on the live object
    // rather than a snapshot.
    transformOut.Value    		= AudioSourceref.transform;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited rigidbody property, with the same null check on the
	/// AudioSource only.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioSource")]
	public class AudioSourcerigidbodyGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // Only the AudioSource is checked; the value read here can itself be null, and it is passed on
    // while the success path still fires.
    rigidbodyOut.Value    		= AudioSourceref.rigidbody;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Obsolete getter for the inherited camera property.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioSource")]
	public class AudioSourcecameraGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		/// <summary>
		/// No Parameter attribute here, unlike the neighbouring getters whose outputs declare a
		/// type and name.
		/// </summary>
		public Variable cameraOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    cameraOut.Value    		= AudioSourceref.camera;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited light property.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("light", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return light (Light) property of AudioSource")]
	public class AudioSourcelightGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(Light), Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // A null result is stored as it is and the success trigger still fires; only a missing
    // AudioSource leads to Error.
    lightOut.Value    		= AudioSourceref.light;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited animation property, built the same way as the other
	/// inherited getters.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("animation", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioSource")]
	public class AudioSourceanimationGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    animationOut.Value    		= AudioSourceref.animation;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited constantForce property.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioSource")]
	public class AudioSourceconstantForceGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    constantforceOut.Value    		= AudioSourceref.constantForce;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited renderer property.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("renderer", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioSource")]
	public class AudioSourcerendererGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    rendererOut.Value    		= AudioSourceref.renderer;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited audio property, whose declared type is AudioSource, the
	/// same type as the input.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("audio", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of AudioSource")]
	public class AudioSourceaudioGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // The result comes from the audio property of the input source and is passed on as-is.
    audioOut.Value    		= AudioSourceref.audio;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Obsolete getter for the inherited guiText property, closing the set of inherited getters.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("guiText", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of AudioSource")]
	public class AudioSourceguiTextGet : LogicBlock
	{
		public Variable AudioSourceIn;		
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}

		[EntryTrigger()]
		public void In()
		{
        	AudioSource AudioSourceref = AudioSourceIn.Value as AudioSource;
			if(AudioSourceref == null)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
    // As with the other inherited getters, a null value read here still ends on the success
    // trigger rather than Error.
    guitextOut.Value    		= AudioSourceref.guiText;
			
			ActivateTrigger();
		}
	}
}
