/*
 * Exposes members of Unity's AudioListener as visual logic blocks. Each class derives from
 * LogicBlock and uses its public Variable fields as input and output ports.
 * OnInitializeDefaultData registers the named outgoing triggers, and the [EntryTrigger] In method
 * reads the inputs, calls the Unity member, writes the outputs and then activates a trigger. The
 * instance-based Get, Set and GetComponent blocks check the listener first and route a missing one
 * to "Error" with a message. The two static Do blocks cast their inputs directly and have no error
 * path. No state is shared between classes; each block instance keeps its own Variables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	//Return collider (Collider) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("collider", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of AudioListener")]
	public class AudioListenercolliderGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(Collider), Name="collider")]
		public Variable colliderOut;
		/// <summary>
		/// errorMessage is written only on the null-listener path. A successful run leaves it
		/// holding whatever an earlier failed run put there.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// In activates "Error" by name, so the string registered here must match it exactly.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			// noteq_1 is the constant true that the second branch compares notnulleq against. That
			// branch is therefore taken exactly when the listener check passes.
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			// The as cast yields null when the input is empty and also when it holds some other
			// type. Unity's overloaded != also treats a destroyed AudioListener as null. All three
			// cases take the error path.
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				// The message is written before the trigger is activated, so it is already in
				// place for anything attached to "Error". The return keeps the property read from
				// running.
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				// The input is cast again rather than reusing the earlier check. Both casts read
				// the same AudioListenerIn.Value reference.
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// Whatever the property returns, including null, is boxed into colliderOut and the
				// success trigger still fires. The value itself is never checked.
				colliderOut.Value = (object)AudioListener_result.collider;
				// On success the block calls the no-argument ActivateTrigger; only the error path
				// names its trigger.
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return hingeJoint (HingeJoint) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of AudioListener")]
	public class AudioListenerhingeJointGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		/// <summary>
		/// Same error port as the collider block, filled only when the listener input is missing or
		/// destroyed.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// Only a reference to the HingeJoint is stored, so later changes to that joint are
				// visible through hingejointOut.
				hingejointOut.Value = (object)AudioListener_result.hingeJoint;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return particleEmitter (ParticleEmitter) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of AudioListener")]
	public class AudioListenerparticleEmitterGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// The read follows the same null-checked pattern as the collider and hingeJoint
				// blocks. A null property value still counts as success.
				particleemitterOut.Value = (object)AudioListener_result.particleEmitter;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return particleSystem (ParticleSystem) property of AudioListener
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of AudioListener")]
	public class AudioListenerparticleSystemGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			// This class carries no [Obsolete] attribute, unlike the readers around it. Its null
			// check and branch logic are identical to theirs.
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// The ParticleSystem reference is passed on as-is. A listener object with no
				// particle system yields a null output rather than an error.
				particlesystemOut.Value = (object)AudioListener_result.particleSystem;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return gameObject (GameObject) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of AudioListener")]
	public class AudioListenergameObjectGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// gameObject is the GameObject the listener is attached to. The output holds that
				// shared object, not a copy, so changes made through it affect the scene object.
				gameobjectOut.Value = (object)AudioListener_result.gameObject;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return tag (String) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("tag", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of AudioListener")]
	public class AudioListenertagGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="tag")]
		public Variable tagOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// Strings are immutable, so a tag read here keeps its value even if a tag Set
				// block later changes the listener's tag.
				tagOut.Value = (object)AudioListener_result.tag;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Sets tag (String) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("tag", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of AudioListener")]
	public class AudioListenertagSet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;
		
		/// <summary>
		/// tagIn is read only on the non-null path. When the listener is missing, the tag input is
		/// ignored entirely.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.String), Name="tag")]
		public Variable tagIn;

		//Output Variables
		public Variable AudioListenerOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// (System.String) is a reference cast. A null input passes through unchanged. A
				// non-string value throws InvalidCastException before the property is assigned, so
				// neither AudioListenerOut nor the success trigger is reached.
				AudioListener_result.tag = (System.String)tagIn.Value;
				// The same listener instance, now modified, is forwarded on AudioListenerOut so
				// later blocks can keep acting on it.
				AudioListenerOut.Value = (object)AudioListener_result;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return name (String) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of AudioListener")]
	public class AudioListenernameGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="name")]
		public Variable nameOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// For a component, name is the name of the GameObject it sits on. A listener on an
				// object called "Main Camera" therefore outputs "Main Camera".
				nameOut.Value = (object)AudioListener_result.name;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Sets name (String) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of AudioListener")]
	public class AudioListenernameSet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;
		
		[ParameterAttribute(VariableType.In, typeof(System.String), Name="name")]
		public Variable nameIn;

		//Output Variables
		public Variable AudioListenerOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// Because a component shares its GameObject's name, assigning here renames the
				// GameObject itself. Every other component on it reports the new name too.
				AudioListener_result.name = (System.String)nameIn.Value;
				AudioListenerOut.Value = (object)AudioListener_result;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Return hideFlags (HideFlags) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of AudioListener")]
	public class AudioListenerhideFlagsGet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// hideFlags is an enum, so a copy of the value is boxed into hideflagsOut.
				// Combined flags such as HideInHierarchy | NotEditable arrive as one value.
				hideflagsOut.Value = (object)AudioListener_result.hideFlags;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Sets hideFlags (HideFlags) property of AudioListener
	[Obsolete]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of AudioListener")]
	public class AudioListenerhideFlagsSet : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;
		
		/// <summary>
		/// Declared with typeof(HideFlags), matching the unboxing cast In performs on this port.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;

		//Output Variables
		public Variable AudioListenerOut;
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			bool noteq_1 = true;
			AudioListener AudioListener_result;
			bool notnulleq = ((AudioListenerIn.Value as AudioListener) != null);
			if(!(notnulleq))
			{	errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(notnulleq == noteq_1)
			{
				AudioListener_result = AudioListenerIn.Value as AudioListener;
				// This is an unboxing cast. A null input throws NullReferenceException, and a
				// boxed string throws InvalidCastException. Either way the flags are left
				// unchanged and nothing is forwarded.
				AudioListener_result.hideFlags = (HideFlags)hideFlagsIn.Value;
				// The listener is forwarded only after the assignment succeeds, so downstream
				// blocks always see the new flags.
				AudioListenerOut.Value = (object)AudioListener_result;
				ActivateTrigger();
				return;
			}
			else
			{
				return;
			}
		}
		
	}

	//Input parameters:
	//  - samples (Single[])
	//  - channel (Int32)
	//
	//Output parameters:
	//  - samples (Single[])
	//  - channel (Int32)
	//
	[VisualLogicBlockAttribute("GetOutputData", "UnityEngine/AudioListener", ParentName="AudioListener Do")]
	[VisualLogicBlockDescriptionAttribute("AudioListener.GetOutputData()\r\n\r\nInput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n\r\nOutput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n")]
	public class AudioListenerGetOutputDataDo : LogicBlock
	{	
		//Input Variables
		public Variable samplesIn;

		//Output Variables
		public Variable samplesOut;
		
		//Input Variables
		public Variable channelIn;

		//Output Variables
		public Variable channelOut;
		
		/// <summary>
		/// Only "Exit" is registered. This block calls a static method with no instance to check,
		/// so it has no Error trigger or message port.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
   // GetOutputData is static and writes into the array it is given instead of returning a new one.
   // The channel cast unboxes: a null channel throws NullReferenceException, and a boxed long such
   // as 0L throws InvalidCastException even though 0 would work.
   AudioListener.GetOutputData((float[])samplesIn.Value, (System.Int32)channelIn.Value);
			// samplesOut receives the same array reference, which now holds the captured samples.
			// Downstream blocks therefore read the filled buffer.
			samplesOut.Value = samplesIn.Value;
			channelOut.Value = channelIn.Value;
			// The default trigger is activated first, then ActivateCustomTriggers, on every run.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returns true unconditionally. In pairs this with its call to ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	//Input parameters:
	//  - samples (Single[])
	//  - channel (Int32)
	//  - window (FFTWindow)
	//
	//Output parameters:
	//  - samples (Single[])
	//  - channel (Int32)
	//  - window (FFTWindow)
	//
	[VisualLogicBlockAttribute("GetSpectrumData", "UnityEngine/AudioListener", ParentName="AudioListener Do")]
	[VisualLogicBlockDescriptionAttribute("AudioListener.GetSpectrumData()\r\n\r\nInput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n - window (FFTWindow)\r\n\r\nOutput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n - window (FFTWindow)\r\n")]
	public class AudioListenerGetSpectrumDataDo : LogicBlock
	{	
		//Input Variables
		public Variable samplesIn;

		//Output Variables
		public Variable samplesOut;
		
		//Input Variables
		public Variable channelIn;

		//Output Variables
		public Variable channelOut;
		
		//Input Variables
		public Variable windowIn;

		//Output Variables
		public Variable windowOut;
		
		/// <summary>
		/// As with GetOutputData, only "Exit" exists. A failed cast surfaces as an exception, not
		/// an "Error" trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
   // The spectrum is written into the samples array in place. windowIn is unboxed to FFTWindow, so
   // it must hold that enum; a null window throws NullReferenceException before any data is
   // written.
   AudioListener.GetSpectrumData((float[])samplesIn.Value, (System.Int32)channelIn.Value, (FFTWindow)windowIn.Value);
			samplesOut.Value = samplesIn.Value;
			channelOut.Value = channelIn.Value;
			// All three inputs are forwarded unchanged after the call, so a chain can reuse the
			// same buffer, channel and window for its next read.
			windowOut.Value = windowIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Same unconditional true as the GetOutputData block, matched by the
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	//AudioListener.GetComponent()
	//
	//Input parameters:
	//  - AudioListener Instance (AudioListener)
	//  - type (Type)
	//
	//Output parameters:
	//  - type (Type)
	//  - result (Component)
	//
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	[VisualLogicBlockDescriptionAttribute("AudioListener.GetComponent()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class AudioListenerGetComponentDo : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		
		/// <summary>
		/// The Type to search for. It is cast with (System.Type) when read, so a non-Type value
		/// throws InvalidCastException.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name="type")]
		public Variable typeIn;
		
		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name="type")]
		public Variable typeOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Registers the same two triggers as the property blocks; "Error" is used only for a
		/// missing listener.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			// Unlike the property blocks, the cast result is kept and checked once with Unity's
			// ==. That check also treats a destroyed listener as null.
			AudioListener AudioListener_result = AudioListenerIn.Value as AudioListener;
			if(AudioListener_result == null)
			{	errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetComponent searches the listener's GameObject. When no component matches, Unity
			// returns null, which is stored in result while the success trigger still fires.
			result.Value = (Component)AudioListener_result.GetComponent((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;//delegate node input bypass
			ActivateTrigger();
		}
	}

	//AudioListener.GetComponent()
	//
	//Input parameters:
	//  - AudioListener Instance (AudioListener)
	//  - type (String)
	//
	//Output parameters:
	//  - type (String)
	//  - result (Component)
	//
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("AudioListener.GetComponent()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	public class AudioListenerGetComponentDo1 : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		
		/// <summary>
		/// The component type given as a string, for example "AudioSource". A null string passes
		/// the cast unchanged.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.String), Name="type")]
		public Variable typeIn;
		
		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="type")]
		public Variable typeOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			// The null check and message match the Type-based GetComponent block.
			AudioListener AudioListener_result = AudioListenerIn.Value as AudioListener;
			if(AudioListener_result == null)
			{	errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string overload looks the component up by type name. No match yields a null
			// result and the success trigger still fires.
			result.Value = (Component)AudioListener_result.GetComponent((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;//delegate node input bypass
			ActivateTrigger();
		}
	}

	//AudioListener.GetComponentInChildren()
	//
	//Input parameters:
	//  - AudioListener Instance (AudioListener)
	//  - t (Type)
	//
	//Output parameters:
	//  - t (Type)
	//  - result (Component)
	//
	[VisualLogicBlockDescriptionAttribute("AudioListener.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	public class AudioListenerGetComponentInChildrenDo : LogicBlock
	{	
		//Input Variables
		public Variable AudioListenerIn;

		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.String), Name="Error Message")]
		public Variable errorMessage;
		
		
		[ParameterAttribute(VariableType.In, typeof(System.Type), Name="t")]
		public Variable tIn;
		
		//Output Variables
		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name="t")]
		public Variable tOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		//Input Triggers
		[EntryTriggerAttribute]
		public void In()
		{
			// Same single null check as the other GetComponent blocks, including the
			// destroyed-object case.
			AudioListener AudioListener_result = AudioListenerIn.Value as AudioListener;
			if(AudioListener_result == null)
			{	errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetComponentInChildren searches the listener's GameObject and its children. When
			// nothing is found, result is set to null and the success trigger still fires.
			result.Value = (Component)AudioListener_result.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;//delegate node input bypass
			ActivateTrigger();
		}
	}

}
