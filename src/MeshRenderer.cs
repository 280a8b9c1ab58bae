/*
 * Exposes a MeshRenderer's inherited properties as visual logic blocks, one class per block,
 * grouped under the MeshRenderer Get and Set menus. Each Get block reads one property from the
 * renderer on its input and writes it to an output variable. The tag and name Set blocks write an
 * input value into the property and then pass the same renderer onward. Every block follows one
 * flow: OnInitializeDefaultData registers the Exit and Error triggers, and In casts the input. If
 * the cast fails, In fills errorMessage and fires Error; otherwise it does its work and fires the
 * unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
        /// <summary>
        /// Return animation (Animation) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("animation", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return animation (Animation) property of MeshRenderer")]
	public class MeshRendereranimationGet : LogicBlock
	{
                /// <summary>
                /// Holds the object to read from. As a plain Variable it can carry any value, so
                /// its type is only checked by the cast inside In.
                /// </summary>
                public Variable MeshRendererIn;
                /// <summary>
                /// Receives the Animation reference read from the renderer. It is left untouched
                /// when the input check fails, so it keeps whatever an earlier call put there.
                /// </summary>
                [Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name="animation")]
                public Variable animationOut;
		/// <summary>
		/// Written only on the failure path. Nothing clears it on success, so after a failed call
		/// followed by a good one it still holds the older text.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		/// <summary>
    		/// Registers the two exits In can leave by. The Error call in In names one of them, so
    		/// both must stay registered for it to have a target.
    		/// </summary>
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Marks In as the block's entry point; each firing runs the whole method once, top to
		/// bottom.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both when the input is empty and when it holds another type,
			// such as a GameObject or some other Component. Both cases share the single error
			// branch below.
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			// Unity overloads == so that a destroyed object also compares equal to null; a
			// renderer destroyed after being wired in therefore takes this branch too. The message
			// is stored before Error fires so it is already in place, and the return keeps the
			// success steps from running.
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The property is copied to the output with no null check of its own. If the property
			// is null, the block still leaves by the normal exit, just with a null output.
			animationOut.Value = MeshRenderer.animation;
			// Called without a trigger name, unlike the Error call above, so control continues on
			// the normal path.
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return constantForce (ConstantForce) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshRenderer")]
	public class MeshRendererconstantForceGet : LogicBlock
	{
                /// <summary>
                /// Same input pattern as the animation block: only the cast in In checks what
                /// arrives here.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name="constantForce")]
                public Variable constantforceOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Whatever the constantForce property returns, including null, goes straight to the
			// output and the block exits normally.
			constantforceOut.Value = MeshRenderer.constantForce;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return renderer (Renderer) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("renderer", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return renderer (Renderer) property of MeshRenderer")]
	public class MeshRendererrendererGet : LogicBlock
	{
                /// <summary>
                /// The renderer this block reads from; the value read is typed only as the base
                /// Renderer class.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name="renderer")]
                public Variable rendererOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The output is declared as Renderer, the base type of MeshRenderer. A block wired
			// after this one sees the wider type, even when the stored object is a MeshRenderer.
			rendererOut.Value = MeshRenderer.renderer;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return audio (AudioSource) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("audio", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return audio (AudioSource) property of MeshRenderer")]
	public class MeshRendereraudioGet : LogicBlock
	{
                /// <summary>
                /// Input renderer; a null, destroyed or wrong-typed value sends the block out
                /// through Error.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name="audio")]
                public Variable audioOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The AudioSource reference, or null, is passed on as is; no check here separates the
			// two.
			audioOut.Value = MeshRenderer.audio;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return guiText (GUIText) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return guiText (GUIText) property of MeshRenderer")]
	public class MeshRendererguiTextGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the guiText read; it is checked the same way as in the other
                /// blocks.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name="guiText")]
                public Variable guitextOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Copies the guiText property straight to guitextOut. A null result still reaches the
			// normal exit.
			guitextOut.Value = MeshRenderer.guiText;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return networkView (NetworkView) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return networkView (NetworkView) property of MeshRenderer")]
	public class MeshRenderernetworkViewGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the networkView read.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name="networkView")]
                public Variable networkviewOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The networkView reference goes to networkviewOut with no further check.
			networkviewOut.Value = MeshRenderer.networkView;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return guiTexture (GUITexture) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of MeshRenderer")]
	public class MeshRendererguiTextureGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the guiTexture read.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name="guiTexture")]
                public Variable guitextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Copies guiTexture to its output; as in the other Get blocks, a null result is not
			// treated as an error.
			guitextureOut.Value = MeshRenderer.guiTexture;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return collider (Collider) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("collider", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return collider (Collider) property of MeshRenderer")]
	public class MeshRenderercolliderGet : LogicBlock
	{
                public Variable MeshRendererIn;
                /// <summary>
                /// Declared as the base Collider type, so any collider subtype the property returns
                /// fits this output.
                /// </summary>
                [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name="collider")]
                public Variable colliderOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Copies the collider property. Which subtype ends up in the output depends on what
			// the property returns, not on this block.
			colliderOut.Value = MeshRenderer.collider;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return hingeJoint (HingeJoint) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("hingeJoint", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of MeshRenderer")]
	public class MeshRendererhingeJointGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the hingeJoint read.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
                public Variable hingejointOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The hingeJoint reference goes to hingejointOut as returned, null included.
			hingejointOut.Value = MeshRenderer.hingeJoint;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return particleEmitter (ParticleEmitter) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of MeshRenderer")]
	public class MeshRendererparticleEmitterGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the particleEmitter read.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
                public Variable particleemitterOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Copies particleEmitter to its output without a check of its own.
			particleemitterOut.Value = MeshRenderer.particleEmitter;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return particleSystem (ParticleSystem) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of MeshRenderer")]
	public class MeshRendererparticleSystemGet : LogicBlock
	{
                /// <summary>
                /// This is the only block in the file without the Obsolete attribute; its input,
                /// outputs and two-trigger flow match all the others.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
                public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The particleSystem reference, or null, is written to particlesystemOut before the
			// normal exit.
			particlesystemOut.Value = MeshRenderer.particleSystem;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return gameObject (GameObject) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return gameObject (GameObject) property of MeshRenderer")]
	public class MeshRenderergameObjectGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the gameObject read.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name="gameObject")]
                public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Once the null check has passed, the renderer is live, and a live Component is
			// attached to a GameObject, so this output receives that object.
			gameobjectOut.Value = MeshRenderer.gameObject;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return tag (String) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("tag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return tag (String) property of MeshRenderer")]
	public class MeshRenderertagGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the tag read; the paired Set block below reads from a field
                /// of the same name.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(string), Name="tag")]
                public Variable tagOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The tag string is copied to tagOut. Both this output and errorMessage are typed
			// string but are separate ports.
			tagOut.Value = MeshRenderer.tag;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Sets tag (String) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("tag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
        [Obsolete]
        [VisualLogicBlockDescription("Sets tag (String) property of MeshRenderer")]
	public class MeshRenderertagSet : LogicBlock
	{
                public Variable MeshRendererIn;
                /// <summary>
                /// The new tag, read once per call; it is only cast to string at the moment it is
                /// assigned.
                /// </summary>
                [Parameter(VariableType.In, typeof(string), Name="tag")]
                public Variable tagIn;
                /// <summary>
                /// Receives the same renderer after the write, so later blocks can keep working on
                /// the changed object without a second wire from the source.
                /// </summary>
                public Variable MeshRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		/// <summary>
    		/// Registers the same Exit and Error triggers as the Get blocks, so callers handle the
    		/// Set and Get blocks alike.
    		/// </summary>
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The explicit cast throws InvalidCastException when the value is non-null and not a
			// string. In that case MeshRendererOut stays unset and no trigger fires. A null value
			// passes the cast and goes to Unity unchanged.
			MeshRenderer.tag = (string)tagIn.Value;
			// Set only after the property write has returned, so a renderer reaching this output
			// already carries the new tag.
			MeshRendererOut.Value = MeshRenderer;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return name (String) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("name", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return name (String) property of MeshRenderer")]
	public class MeshRenderernameGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the name read.
                /// </summary>
                public Variable MeshRendererIn;
                [Parameter(VariableType.Out, typeof(string), Name="name")]
                public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// Copies the object's name into nameOut before the normal exit.
			nameOut.Value = MeshRenderer.name;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Sets name (String) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("name", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
        [Obsolete]
        [VisualLogicBlockDescription("Sets name (String) property of MeshRenderer")]
	public class MeshRenderernameSet : LogicBlock
	{
                public Variable MeshRendererIn;
                /// <summary>
                /// The new name; like tagIn, it is cast to string only at assignment.
                /// </summary>
                [Parameter(VariableType.In, typeof(string), Name="name")]
                public Variable nameIn;
                /// <summary>
                /// Pass-through output that carries the renamed renderer onward for chaining.
                /// </summary>
                public Variable MeshRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// As in the tag Set block, a value that is neither null nor a string throws here. That
			// skips the pass-through and the trigger below.
			MeshRenderer.name = (string)nameIn.Value;
			// Written after the rename so any block chained from it sees the updated name.
			MeshRendererOut.Value = MeshRenderer;
			ActivateTrigger();
		}
	}
        /// <summary>
        /// Return hideFlags (HideFlags) property of MeshRenderer
        /// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
        [Obsolete]
        [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MeshRenderer")]
	public class MeshRendererhideFlagsGet : LogicBlock
	{
                /// <summary>
                /// Input renderer for the hideFlags read.
                /// </summary>
                public Variable MeshRendererIn;
                /// <summary>
                /// HideFlags is a flags enum, so one output value can carry several set bits at
                /// once, for example HideInHierarchy combined with DontSave.
                /// </summary>
                [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name="hideFlags")]
                public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
    		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MeshRenderer MeshRenderer = MeshRendererIn.Value as MeshRenderer;
			if(MeshRenderer== null) { errorMessage.Value = "MeshRenderer is NULL"; ActivateTrigger("Error");return; }
			// The combined hideFlags value is copied unchanged. Callers that need one flag must
			// test its bit themselves.
			hideflagsOut.Value = MeshRenderer.hideFlags;
			ActivateTrigger();
		}
	}
}
