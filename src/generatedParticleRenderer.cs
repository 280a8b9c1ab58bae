/*
 * Exposes properties of a Unity ParticleRenderer as visual logic blocks, with one LogicBlock class
 * per property and direction, grouped under getter or setter parents by the VisualLogicBlock
 * attribute. Each block registers an Exit and an Error trigger. Its In entry takes the renderer
 * from ParticleRendererIn and fires Error with a message when that value is not a live
 * ParticleRenderer; otherwise it reads or writes exactly one property. Getters store the value in
 * a typed output variable. The two setters write an input onto the renderer and pass the same
 * renderer on through ParticleRendererOut, so a graph can chain more blocks on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the Boolean useLightProbes flag of the incoming renderer into uselightprobesOut.
	/// </summary>
	[VisualLogicBlockDescription("Return useLightProbes (Boolean) property of ParticleRenderer")]
	[VisualLogicBlock("useLightProbes", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendereruseLightProbesGet : LogicBlock
	{
		/// <summary>
		/// The renderer to read from. In accepts any value here but only continues when that value
		/// is a ParticleRenderer.
		/// </summary>
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "useLightProbes")]
		public Variable uselightprobesOut;
		/// <summary>
		/// Written only on the failure path, so a successful run leaves any text that an earlier
		/// failed run put here.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both output triggers by name. In fires "Error" by the same literal string, so
		/// the two spellings must stay equal.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// result is the constant true compared with the null test below, so the second branch
			// runs exactly when the renderer is non-null.
			var result = true;
			// The as cast yields null both for an unset input and for a value of any other type,
			// so a Transform wired in by mistake also takes the Error path. Unity's overloaded
			// equality also makes a destroyed renderer compare equal to null.
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				// Example: an empty input sets errorMessage to "ParticleRenderer is NULL", fires
				// Error and returns before any output is written, so uselightprobesOut keeps its
				// previous value.
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The output is stored before the parameterless ActivateTrigger call hands control
				// on, so the value is already in place when that call runs.
				uselightprobesOut.Value = particleRenderer.useLightProbes;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes useLightProbes on the incoming renderer, then passes that renderer on.
	/// </summary>
	[VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of ParticleRenderer")]
	[VisualLogicBlock("useLightProbes", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRendereruseLightProbesSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Must hold a boxed bool. The unboxing cast in In throws on null or on any other type, and
		/// that exception is not turned into the Error trigger.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Boolean), Name = "useLightProbes")]
		public Variable useLightProbesIn;
		/// <summary>
		/// Receives the same renderer object that was just modified, so later blocks can keep
		/// working on it without a second wire from the source.
		/// </summary>
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			// Same guard as the getters: a missing, wrongly typed or destroyed renderer fires
			// Error and nothing is written.
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The property is assigned before ParticleRendererOut is set, so if the cast
				// throws, neither the renderer nor the output changes.
				particleRenderer.useLightProbes = (bool)useLightProbesIn.Value;
				ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the Transform that the renderer uses as its light probe anchor.
	/// </summary>
	[VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of ParticleRenderer")]
	[VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendererlightProbeAnchorGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "lightProbeAnchor")]
		public Variable lightprobeanchorOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// If the renderer has no anchor, the output receives null and the success path
				// still runs. Only a missing renderer counts as an error.
				lightprobeanchorOut.Value = particleRenderer.lightProbeAnchor;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Sets the light probe anchor Transform and forwards the renderer.
	/// </summary>
	[VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of ParticleRenderer")]
	[VisualLogicBlock("lightProbeAnchor", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRendererlightProbeAnchorSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Unlike the Boolean setter, a null value here casts cleanly to a null Transform and
		/// clears the anchor. Only a value of another type makes the cast throw.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Transform), Name = "lightProbeAnchor")]
		public Variable lightProbeAnchorIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// Example: a Rigidbody wired into lightProbeAnchorIn throws InvalidCastException
				// here, before ParticleRendererOut is touched.
				particleRenderer.lightProbeAnchor = (Transform)lightProbeAnchorIn.Value;
				ParticleRendererOut.Value = particleRenderer;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the Transform of the renderer's GameObject. The Obsolete attribute makes the compiler
	/// warn wherever this class is referenced, and the same holds for every getter below that
	/// carries it.
	/// </summary>
	[VisualLogicBlockDescription("Return transform (Transform) property of ParticleRenderer")]
	[VisualLogicBlock("transform", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRenderertransformGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// A live component always has a transform, so once the guard has passed, this
				// output is filled with a real Transform.
				transformOut.Value = particleRenderer.transform;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the rigidbody shortcut property. Whatever it returns, null included, goes to
	/// rigidbodyOut; it is not reported through Error.
	/// </summary>
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleRenderer")]
	[VisualLogicBlock("rigidbody", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererrigidbodyGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// Only the renderer is checked here, not the value read from it.
				rigidbodyOut.Value = particleRenderer.rigidbody;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the camera shortcut property of the renderer.
	/// </summary>
	[VisualLogicBlockDescription("Return camera (Camera) property of ParticleRenderer")]
	[VisualLogicBlock("camera", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRenderercameraGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Declared without a Parameter attribute, unlike the other getter outputs, so it carries
		/// no type or display name of its own.
		/// </summary>
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The value passes through as object. The block does no check that a Camera was
				// returned.
				cameraOut.Value = particleRenderer.camera;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the light shortcut property of the renderer into lightOut.
	/// </summary>
	[VisualLogicBlockDescription("Return light (Light) property of ParticleRenderer")]
	[VisualLogicBlock("light", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererlightGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// A GameObject without a Light still takes the success path here, so an empty
				// lightOut is not an error.
				lightOut.Value = particleRenderer.light;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the animation shortcut property into animationOut.
	/// </summary>
	[VisualLogicBlockDescription("Return animation (Animation) property of ParticleRenderer")]
	[VisualLogicBlock("animation", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendereranimationGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The value is read once per trigger and not cached, so each run reflects the
				// component state at that moment.
				animationOut.Value = particleRenderer.animation;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the constantForce shortcut property into constantforceOut.
	/// </summary>
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleRenderer")]
	[VisualLogicBlock("constantForce", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererconstantForceGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// Like every getter here, this writes one output and then fires once, with no
				// branch that fires both triggers.
				constantforceOut.Value = particleRenderer.constantForce;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the renderer shortcut property, typed as Renderer, into rendererOut.
	/// </summary>
	[VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleRenderer")]
	[VisualLogicBlock("renderer", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererrendererGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The Renderer returned here is passed on as it comes; the block makes no
				// comparison with the input renderer.
				rendererOut.Value = particleRenderer.renderer;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the audio shortcut property, typed AudioSource, into audioOut.
	/// </summary>
	[VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleRenderer")]
	[VisualLogicBlock("audio", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendereraudioGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The guard above only covers the renderer input. A missing AudioSource still ends
				// on the success path.
				audioOut.Value = particleRenderer.audio;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the guiText shortcut property into guitextOut.
	/// </summary>
	[VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleRenderer")]
	[VisualLogicBlock("guiText", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererguiTextGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The result is stored exactly as read, so a null reaches downstream blocks as a
				// null value rather than as an Error.
				guitextOut.Value = particleRenderer.guiText;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the networkView shortcut property into networkviewOut.
	/// </summary>
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleRenderer")]
	[VisualLogicBlock("networkView", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRenderernetworkViewGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// One property read, one output write and one trigger, the same order as in every
				// getter in this group.
				networkviewOut.Value = particleRenderer.networkView;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the guiTexture shortcut property into guitextureOut.
	/// </summary>
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleRenderer")]
	[VisualLogicBlock("guiTexture", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererguiTextureGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The output is replaced on each successful run, so a stale value remains only
				// after a run that took the Error path.
				guitextureOut.Value = particleRenderer.guiTexture;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the collider shortcut property into colliderOut.
	/// </summary>
	[VisualLogicBlockDescription("Return collider (Collider) property of ParticleRenderer")]
	[VisualLogicBlock("collider", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRenderercolliderGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// The declared output type is Collider, and the value read here is stored into it
				// without a cast.
				colliderOut.Value = particleRenderer.collider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the hingeJoint shortcut property into hingejointOut. It follows the same guard, write
	/// and trigger order as the other getters.
	/// </summary>
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleRenderer")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	[Obsolete]
	public class ParticleRendererhingeJointGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var result = true;
			var particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
			// A wrongly typed or destroyed input gives the same "ParticleRenderer is NULL" message
			// as an empty one, since all three reach this branch through the same null test.
			if (!(particleRenderer != null))
			{
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			if ((particleRenderer != null) == result)
			{
				// Reached only with a non-null renderer. The joint value, present or not, is
				// written before control moves on.
				hingejointOut.Value = particleRenderer.hingeJoint;
				ActivateTrigger();
			}
		}
	}
}
