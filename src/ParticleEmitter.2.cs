/*
 * Each class here wraps one ParticleEmitter property as a visual logic block, either reading it
 * into an output variable or writing an input value into it. Every block registers Exit and Error
 * triggers when its default data is initialized, and its In entry reads the emitter from
 * ParticleEmitterIn. A missing or wrongly typed emitter writes a fixed message to errorMessage and
 * fires Error. Otherwise a getter stores the property on its output, or a setter assigns the cast
 * input and passes the same emitter on through ParticleEmitterOut, before the parameterless
 * ActivateTrigger call. The blocks share no state, and the ParentName values group them into Get,
 * Set and inherited Get sets.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the emitter's angularVelocity from angularVelocityIn and hands the same emitter on,
	/// so several Set blocks can be chained on one emitter.
	/// </summary>
	[VisualLogicBlock("angularVelocity", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets angularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterangularVelocitySet : LogicBlock
	{
		/// <summary>
		/// Input slot for the target emitter; anything that is not a ParticleEmitter, null
		/// included, is treated as missing.
		/// </summary>
		public Variable ParticleEmitterIn;
		/// <summary>
		/// Read through an explicit (System.Single) cast, so if Value is typed object only a boxed
		/// Single passes: a boxed Int32 5 or Double 5.0 throws InvalidCastException instead of
		/// becoming 5f.
		/// </summary>
		public Variable angularVelocityIn;
	
		/// <summary>
		/// Receives the same emitter reference after the write, so the next block works on the
		/// updated object.
		/// </summary>
		public Variable ParticleEmitterOut;
		/// <summary>
		/// Written only on the failure path; a successful run leaves any earlier message in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		/// <summary>
		/// The names registered here must match the strings passed to ActivateTrigger in In, for
		/// example "Error", letter for letter.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			// The as-cast yields null both for a null input and for an object of another type, so
			// both cases reach the same error branch.
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				// The text says NULL even when the input held a value of a different type.
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				// Returning here leaves the property untouched and ParticleEmitterOut at its
				// previous value.
				return;
			}
			// After the early return the flag is always true, so this branch runs whenever an
			// emitter was found.
			if(ParticleEmitter_not_null == val_truth) {
				// A failing cast throws out of In before ParticleEmitterOut is set or any trigger
				// fires; the Error trigger only covers a missing emitter.
				ParticleEmitter.angularVelocity = (System.Single)angularVelocityIn.Value;
				ParticleEmitterOut.Value = ParticleEmitter;
				// Fires after the output is stored, so blocks reached from here already see the
				// forwarded emitter.
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Reads rndAngularVelocity into rndangularvelocityOut. Unlike the Set blocks, it does not
	/// forward the emitter.
	/// </summary>
	[VisualLogicBlock("rndAngularVelocity", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return rndAngularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterrndAngularVelocityGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		public Variable rndangularvelocityOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			// Same as-cast rule as the other blocks: a null or a non-emitter input goes to Error.
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// Only written when an emitter was found, so after an Error run this output keeps
				// whatever value it held before.
				rndangularvelocityOut.Value = ParticleEmitter.rndAngularVelocity;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Writes rndAngularVelocity from rndAngularVelocityIn, then forwards the emitter like the
	/// angularVelocity setter.
	/// </summary>
	[VisualLogicBlock("rndAngularVelocity", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets rndAngularVelocity (Single) property of ParticleEmitter")]
	public class ParticleEmitterrndAngularVelocitySet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		/// <summary>
		/// Must hold a Single; see the cast below.
		/// </summary>
		public Variable rndAngularVelocityIn;
	
		public Variable ParticleEmitterOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// Same unboxing rule as angularVelocity: only a Single passes. If Value is typed
				// object, a null input throws NullReferenceException, since null cannot unbox to a
				// value type.
				ParticleEmitter.rndAngularVelocity = (System.Single)rndAngularVelocityIn.Value;
				// Set only after the assignment succeeds, so a throwing cast never forwards the
				// emitter.
				ParticleEmitterOut.Value = ParticleEmitter;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Reads the emitter's particles array into particlesOut.
	/// </summary>
	[VisualLogicBlock("particles", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return particles (Particle[]) property of ParticleEmitter")]
	public class ParticleEmitterparticlesGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		public Variable particlesOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// The array returned by the property is stored as is; no length or null check is
				// made before the trigger fires.
				particlesOut.Value = ParticleEmitter.particles;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Replaces the emitter's particles with the array from particlesIn.
	/// </summary>
	[VisualLogicBlock("particles", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets particles (Particle[]) property of ParticleEmitter")]
	public class ParticleEmitterparticlesSet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable particlesIn;
	
		public Variable ParticleEmitterOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// A reference cast: a null input passes as null and goes to the property, while a
				// value of any other type throws InvalidCastException before ParticleEmitterOut is
				// set.
				ParticleEmitter.particles = (UnityEngine.Particle[])particlesIn.Value;
				ParticleEmitterOut.Value = ParticleEmitter;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Reads the emitter's particleCount into particlecountOut.
	/// </summary>
	[VisualLogicBlock("particleCount", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return particleCount (Int32) property of ParticleEmitter")]
	public class ParticleEmitterparticleCountGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		public Variable particlecountOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// Sampled at the moment In runs; later changes in the emitter are not seen until
				// In fires again.
				particlecountOut.Value = ParticleEmitter.particleCount;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Reads the emitter's enabled flag into enabledOut.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of ParticleEmitter")]
	public class ParticleEmitterenabledGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (System.Boolean), Name="enabled")] 
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// On a failed run this output is not touched, so a stale true or false can remain
				// from an earlier run.
				enabledOut.Value = ParticleEmitter.enabled;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Sets the emitter's enabled flag from enabledIn and forwards the emitter.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of ParticleEmitter")]
	public class ParticleEmitterenabledSet : LogicBlock
	{
		public Variable ParticleEmitterIn;
		/// <summary>
		/// Declared as a Boolean input; the cast in In depends on that type.
		/// </summary>
		[Parameter(VariableType.Input, typeof (System.Boolean), Name="enabled")] 
		public Variable enabledIn;
	
		public Variable ParticleEmitterOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// If Value is typed object, only a boxed Boolean passes the cast: a string "true"
				// or an Int32 1 throws rather than converting.
				ParticleEmitter.enabled = (System.Boolean)enabledIn.Value;
				ParticleEmitterOut.Value = ParticleEmitter;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the emitter's transform; marked Obsolete and grouped with the other inherited
	/// getters.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmittertransformGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.Transform), Name="transform")] 
		public Variable transformOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			// The null check covers only the emitter; the transform read below needs no further
			// check here.
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// The Transform reference is passed on unchanged, so a block that changes it
				// changes the emitter's own transform.
				transformOut.Value = ParticleEmitter.transform;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the rigidbody reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitterrigidbodyGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.Rigidbody), Name="rigidbody")] 
		public Variable rigidbodyOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// May be null when no Rigidbody is attached; that null leaves through the same
				// trigger as a found value, not through Error.
				rigidbodyOut.Value = ParticleEmitter.rigidbody;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the camera reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("camera", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmittercameraGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// A null result, for example with no Camera attached, is not treated as an error;
				// later blocks must check cameraOut themselves.
				cameraOut.Value = ParticleEmitter.camera;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the light reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("light", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return light (Light) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitterlightGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.Light), Name="light")] 
		public Variable lightOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// Like the other inherited getters, a missing Light shows up as a null output
				// rather than as an Error run.
				lightOut.Value = ParticleEmitter.light;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the animation reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitteranimationGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.Animation), Name="animation")] 
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// Stored without a null check; only the emitter itself is validated.
				animationOut.Value = ParticleEmitter.animation;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the constantForce reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitterconstantForceGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.ConstantForce), Name="constantForce")] 
		public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// A null value here means no ConstantForce was found and still fires the normal
				// trigger.
				constantforceOut.Value = ParticleEmitter.constantForce;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the renderer reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("renderer", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitterrendererGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.Renderer), Name="renderer")] 
		public Variable rendererOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// The renderer reference is forwarded unchanged, so changes made downstream act on
				// the emitter's own renderer.
				rendererOut.Value = ParticleEmitter.renderer;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the audio source reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("audio", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitteraudioGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.AudioSource), Name="audio")] 
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// A missing AudioSource gives a null output; errorMessage is written only when the
				// emitter is missing.
				audioOut.Value = ParticleEmitter.audio;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the guiText reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitterguiTextGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.GUIText), Name="guiText")] 
		public Variable guitextOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// Stored without a null check; an absent GUIText reaches later blocks as null.
				guitextOut.Value = ParticleEmitter.guiText;
				ActivateTrigger();
			}
		}

	}
	/// <summary>
	/// Returns the networkView reachable through the emitter.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleEmitter")]
	[Obsolete]
	public class ParticleEmitternetworkViewGet : LogicBlock
	{
		public Variable ParticleEmitterIn;
	
		[Parameter(VariableType.Output, typeof (UnityEngine.NetworkView), Name="networkView")] 
		public Variable networkviewOut;
		[Parameter(VariableType.Output, typeof (System.String), Name="Error Message")] 
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool val_truth = true;
			// Uses the same as-cast as every block here, so a wrong input type reports the NULL
			// message too.
			ParticleEmitter ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
			bool ParticleEmitter_not_null = ParticleEmitter != null;
			if(!ParticleEmitter_not_null) {	
				errorMessage.Value = "ParticleEmitter is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(ParticleEmitter_not_null == val_truth) {
				// A null networkView is passed on through the normal trigger like any other value;
				// later blocks must handle it.
				networkviewOut.Value = ParticleEmitter.networkView;
				ActivateTrigger();
			}
		}

	}
}
