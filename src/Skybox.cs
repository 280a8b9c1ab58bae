/*
 * Exposes members of a UnityEngine.Skybox as visual logic blocks, one LogicBlock class per member.
 * Getter blocks copy a property into an output variable. Setter blocks write an input variable
 * into a property and pass the same instance on. The last block calls GetComponent. Each class
 * registers the triggers "Exit" and "Error" in OnInitializeDefaultData and does its work in the In
 * entry trigger. In casts SkyboxIn with as; on null it writes errorMessage and fires "Error",
 * otherwise it reads or writes the member, fills the outputs and fires the parameterless trigger.
 * The blocks share no state, and each touches only its own Variable fields.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("constantForce", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Skybox")]
	[Obsolete]
	public class SkyboxconstantForceGet: LogicBlock
	{
		
		/// <summary>
		/// Port for the target instance, read in In through an as cast; unlike the ports below it
		/// is declared without a Parameter attribute.
		/// </summary>
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Receives the property value exactly as the Skybox returns it, with no null check, so a
		/// null result still reaches the success trigger.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable			
			constantforceOut;
		
		/// <summary>
		/// Written only on the failure path; after a successful run it still holds whatever text an
		/// earlier failed run left in it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		/// <summary>
		/// Registers the two triggers this block can fire; the string "Error" here must stay
		/// identical to the name passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			// The as cast turns both an empty value and a value of any other type into null, so a
			// wrongly wired input reports the same "Skybox is NULL" message as a missing one.
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			// Example: SkyboxIn holding a GameObject gives Skybox == null and tContinue false, so
			// the message is set, Error fires, and constantforceOut keeps its previous value.
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// tVerdict is always true and tContinue is true once the guard is passed, so this
				// branch runs on every call that gets this far.
				constantforceOut.Value = Skybox.constantForce;

				// Fired only after the output is assigned, so blocks reached through this trigger
				// read the fresh value.
				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("renderer", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Skybox")]
	[Obsolete]
	public class SkyboxrendererGet: LogicBlock
	{
		
		/// <summary>
		/// Same input contract as in the other getters: any non-Skybox value is treated as null.
		/// </summary>
		public Variable
			SkyboxIn;
		
		[Parameter(VariableType.Out, typeof(global::UnityEngine.Renderer), Name = "renderer")]
		public Variable			
			rendererOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			// A failed cast here leaves rendererOut untouched, so it can still hold a Renderer
			// from an earlier successful call.
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The reference is stored as returned; no copy is made by this block.
				rendererOut.Value = Skybox.renderer;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("audio", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Skybox")]
	[Obsolete]
	public class SkyboxaudioGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Typed as AudioSource for the editor, but the Variable itself holds whatever the property
		/// returns, including null.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.AudioSource), Name = "audio")]
		public Variable			
			audioOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			// As in every block here, the as cast means a wrongly typed input goes down the error
			// path and never throws.
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Property read and output write happen before the trigger; an exception from the
				// property would stop In before any trigger fires.
				audioOut.Value = Skybox.audio;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("guiText", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Skybox")]
	[Obsolete]
	public class SkyboxguiTextGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the guiText property, filled only on the success path.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.GUIText), Name = "guiText")]
		public Variable			
			guitextOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				// The error text names the Skybox even when the input held an object of another
				// type.
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The value is forwarded unchanged; checking it for null is left to downstream
				// blocks.
				guitextOut.Value = Skybox.guiText;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("networkView", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Skybox")]
	[Obsolete]
	public class SkyboxnetworkViewGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the networkView property; the same one-read, one-trigger flow as the other
		/// getters.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.NetworkView), Name = "networkView")]
		public Variable			
			networkviewOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Read once per In call, so each activation reflects the component's state at that
				// moment.
				networkviewOut.Value = Skybox.networkView;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("guiTexture", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Skybox")]
	[Obsolete]
	public class SkyboxguiTextureGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the guiTexture property.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable			
			guitextureOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Assigned before the trigger, in the same order as the other getters, so
				// listeners never see a stale value.
				guitextureOut.Value = Skybox.guiTexture;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("collider", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Skybox")]
	[Obsolete]
	public class SkyboxcolliderGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the collider property; it holds whatever reference the Skybox returns.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.Collider), Name = "collider")]
		public Variable			
			colliderOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// No type check beyond the Skybox cast; the property's own return type decides
				// what lands in colliderOut.
				colliderOut.Value = Skybox.collider;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("hingeJoint", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Skybox")]
	[Obsolete]
	public class SkyboxhingeJointGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the hingeJoint property.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable			
			hingejointOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Like the other component getters, a null result is still treated as success.
				hingejointOut.Value = Skybox.hingeJoint;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("particleEmitter", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Skybox")]
	[Obsolete]
	public class SkyboxparticleEmitterGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the particleEmitter property.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable			
			particleemitterOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Read and forwarded with no conversion.
				particleemitterOut.Value = Skybox.particleEmitter;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("particleSystem", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Skybox")]
	public class SkyboxparticleSystemGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the particleSystem property, filled on the same path as the other getters.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable			
			particlesystemOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Stored as returned; a null here does not divert to the Error trigger.
				particlesystemOut.Value = Skybox.particleSystem;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("gameObject", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Skybox")]
	[Obsolete]
	public class SkyboxgameObjectGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Output for the GameObject that owns this Skybox.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.GameObject), Name = "gameObject")]
		public Variable			
			gameobjectOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Every Component reports its GameObject, so downstream blocks can walk from the
				// Skybox to its sibling components.
				gameobjectOut.Value = Skybox.gameObject;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("tag", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return tag (String) property of Skybox")]
	[Obsolete]
	public class SkyboxtagGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// String output; it carries the tag text exactly as Skybox.tag returns it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
		public Variable			
			tagOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The string is copied into the output; later changes to the tag do not update
				// this Variable until In runs again.
				tagOut.Value = Skybox.tag;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("tag", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of Skybox")]
	[Obsolete]
	public class SkyboxtagSet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Input for the new tag; the value is cast to string in In, so anything other than a
		/// string or null throws at that cast.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.String), Name = "tag")]
		public Variable			
			tagIn;		
		
		/// <summary>
		/// Receives the same Skybox instance after the write, so setters can be chained on one
		/// object.
		/// </summary>
		public Variable
			SkyboxOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			// The blank line only separates the guard from the cast; the order is still cast, then
			// null check, then write.
			Boolean tContinue = Skybox != null;

			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The explicit cast succeeds for null and for strings and throws
				// InvalidCastException for any other boxed value, before SkyboxOut or any trigger
				// is touched.
				Skybox.tag = (System.String)tagIn.Value;
				// Passes on the reference that was just modified, not a copy, so downstream blocks
				// see the new tag.
				SkyboxOut.Value = Skybox;
				// Fires only after both the write and the pass-through, so a failed assignment
				// never signals success.
				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("name", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return name (String) property of Skybox")]
	[Obsolete]
	public class SkyboxnameGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// String output for the object name, read fresh on each activation.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.String), Name = "name")]
		public Variable			
			nameOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The name is whatever the Skybox reports at call time.
				nameOut.Value = Skybox.name;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("name", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Skybox")]
	[Obsolete]
	public class SkyboxnameSet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Input for the new name; the same string cast rules apply as for the tag input.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.String), Name = "name")]
		public Variable			
			nameIn;		
		
		public Variable
			SkyboxOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;

			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The cast and the assignment come before SkyboxOut is set, so an exception here
				// leaves the output from the previous run in place.
				Skybox.name = (System.String)nameIn.Value;
				// Hands the renamed instance to the next block in the chain.
				SkyboxOut.Value = Skybox;
				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("hideFlags", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Skybox")]
	[Obsolete]
	public class SkyboxhideFlagsGet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Enum output, stored boxed in the Variable.
		/// </summary>
		[Parameter(VariableType.Out, typeof(global::UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable			
			hideflagsOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;
			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// The flags value is boxed into hideflagsOut, so readers must unbox it as
				// HideFlags.
				hideflagsOut.Value = Skybox.hideFlags;

				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Properties
	[VisualLogicBlock("hideFlags", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Skybox")]
	[Obsolete]
	public class SkyboxhideFlagsSet: LogicBlock
	{
		
		public Variable
			SkyboxIn;
		
		/// <summary>
		/// Input for the new flags; read through an unboxing cast in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(global::UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable			
			hideFlagsIn;		
		
		public Variable
			SkyboxOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Boolean tVerdict = true;
			global::UnityEngine.Skybox Skybox = SkyboxIn.Value as global::UnityEngine.Skybox;
			Boolean tContinue = Skybox != null;

			if(!tContinue)
			{
				errorMessage.Value = "Skybox is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// Execution right
			if(tContinue == tVerdict)
			{
				// Unboxing a null Value to the HideFlags enum throws NullReferenceException, so
				// this input must always be connected to a value.
				Skybox.hideFlags = (global::UnityEngine.HideFlags)hideFlagsIn.Value;
				// Outputs the same instance after its flags change, for chaining with other
				// setters.
				SkyboxOut.Value = Skybox;
				ActivateTrigger();
				// terminating return
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Calls
	[VisualLogicBlock("GetComponent", "UnityEngine/Skybox",  ParentName = "[Inherited] Skybox Do")]
	[VisualLogicBlockDescription("Skybox.GetComponent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class SkyboxGetComponentDo: LogicBlock
	{
		
		/// <summary>
		/// Instance on which GetComponent is called; it is checked for null before the type input
		/// is read.
		/// </summary>
		public Variable
			SkyboxIn;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable
			errorMessage;
		/// <summary>
		/// Type to look up; cast to System.Type in In, so any other non-null object throws at that
		/// cast.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable			
			typeIn;
		/// <summary>
		/// Echo of the requested type, set after the lookup so downstream blocks can tell which
		/// type produced result.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable			
			typeOut;
		/// <summary>
		/// The component found by the lookup; Unity's GetComponent returns null when the GameObject
		/// has no component of that type, and this block still takes the success path then.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable			
			result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unlike the property blocks, there is no verdict flag: a null check alone decides
			// between the two paths.
			UnityEngine.Skybox Skybox = SkyboxIn.Value as UnityEngine.Skybox;
			if(Skybox == null)
			{
				// Its wording differs from the property blocks ("Skybox Instance is NULL"), so
				// text matching on error messages has to allow for both strings.
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
				// terminating return
				return;
			}
			// result is written before typeOut, so if the cast or the call throws, neither output
			// changes and no trigger fires.
			result.Value = Skybox. GetComponent((System.Type)typeIn.Value);
			// Copies the raw input Value, not the cast result; both hold the same object once the
			// cast on the line above has succeeded.
			typeOut.Value = typeIn.Value;
			// Reached only when the instance is non-null; a null result from the lookup does not
			// divert to Error.
			ActivateTrigger();
		}
	}
}
