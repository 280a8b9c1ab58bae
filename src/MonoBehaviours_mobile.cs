/*
 * Exposes single properties of a UnityEngine MonoBehaviour as visual logic blocks, with one class
 * for each property read or write. Every block follows the same path. Its entry method casts the
 * value of MonoBehaviourIn to MonoBehaviour, and a missing or wrong-typed object writes a fixed
 * message into errorMessage and fires the Error trigger. Otherwise a get block copies the property
 * into its output variable, while a set block writes its input variable into the property and
 * passes the same object on through MonoBehaviourOut before finishing. Every block except the
 * particleSystem one carries the Obsolete attribute.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The description and block attributes file this getter under UnityEngine/MonoBehaviour in the
	/// inherited Get group. The classes below repeat this pattern and change only the property, its
	/// type and whether it is read or written.
	/// </summary>
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MonoBehaviour"), VisualLogicBlock("constantForce", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourconstantForceGet : LogicBlock
	{
		/// <summary>
		/// Holds the object to read from. Its value is cast with as, so anything that is not a
		/// MonoBehaviour becomes null and takes the error path.
		/// </summary>
		public Variable MonoBehaviourIn;
		/// <summary>
		/// Receives the constantForce reference. On the error path it is not touched, so it keeps
		/// whatever an earlier successful run wrote.
		/// </summary>
		[Parameter(VariableType.Input, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		/// <summary>
		/// Written only on the failure path, just before the Error trigger fires.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two named output triggers, Exit and Error, that this block offers to the
		/// graph.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Constant true, used only in the comparison in the else branch.
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			// This uses UnityEngine.Object's overloaded inequality, so a component that has been
			// destroyed also counts as null and reports the error.
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				// The message is assigned before the trigger fires so that blocks wired to Error
				// can read it when they run.
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// In this branch flag2 is true, so comparing it with flag gives true and the
				// property read runs whenever the object is present.
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// The output is assigned before the trigger fires so downstream blocks read
					// the fresh value. The component shortcut can itself return null when no such
					// component is attached, and that null still leaves through the success path.
					constantforceOut.Value = monoBehaviour.constantForce;
					// The parameterless call ends the success path, as opposed to the named Error
					// trigger above.
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return renderer (Renderer) property of MonoBehaviour"), VisualLogicBlock("renderer", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourrendererGet : LogicBlock
	{
		/// <summary>
		/// Source object. The same null and type rule applies as in every block here.
		/// </summary>
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// A GameObject without a Renderer gives null here, but the block still counts
					// that as success, so callers must check the output themselves.
					rendererOut.Value = monoBehaviour.renderer;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return audio (AudioSource) property of MonoBehaviour"), VisualLogicBlock("audio", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviouraudioGet : LogicBlock
	{
		/// <summary>
		/// Source object. A non-MonoBehaviour value, such as a plain GameObject, is cast to null
		/// and fires Error.
		/// </summary>
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// The AudioSource shortcut is read once per trigger. The output is a snapshot
					// of the reference, and the source is not tracked afterwards.
					audioOut.Value = monoBehaviour.audio;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiText (GUIText) property of MonoBehaviour"), VisualLogicBlock("guiText", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourguiTextGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			// Equality on UnityEngine.Object also treats destroyed objects as null, so this block
			// reports the same error for those.
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Copies the GUIText reference, which is null when none is attached. The
					// success trigger follows either way.
					guitextOut.Value = monoBehaviour.guiText;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of MonoBehaviour"), VisualLogicBlock("networkView", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviournetworkViewGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			// The cast with as yields null rather than throwing on a wrong type, so this check
			// covers both a missing object and a wrong type.
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Reads the networkView shortcut and publishes it before firing the success
					// trigger.
					networkviewOut.Value = monoBehaviour.networkView;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of MonoBehaviour"), VisualLogicBlock("guiTexture", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourguiTextureGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				// The same fixed message is used by every block, so Error consumers cannot tell
				// which property failed from the text alone.
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Copies the GUITexture reference, which may be null, and then signals
					// success.
					guitextureOut.Value = monoBehaviour.guiTexture;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider (Collider) property of MonoBehaviour"), VisualLogicBlock("collider", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourcolliderGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			// Only the input object is checked. The collider result itself is never validated
			// before success is signalled.
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// The output holds the Collider found on the same GameObject as the component,
					// or null if there is none.
					colliderOut.Value = monoBehaviour.collider;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of MonoBehaviour"), VisualLogicBlock("hingeJoint", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourhingeJointGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Publishes the HingeJoint reference, which may be null, before the success
					// trigger fires.
					hingejointOut.Value = monoBehaviour.hingeJoint;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of MonoBehaviour"), VisualLogicBlock("particleEmitter", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourparticleEmitterGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Publishes the ParticleEmitter reference, which may be null, and then signals
					// success.
					particleemitterOut.Value = monoBehaviour.particleEmitter;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Unlike the other blocks here, this one has no Obsolete attribute.
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of MonoBehaviour"), VisualLogicBlock("particleSystem", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	public class MonoBehaviourparticleSystemGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// The ParticleSystem on the component's GameObject, or null if none, is
					// written before the trigger.
					particlesystemOut.Value = monoBehaviour.particleSystem;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of MonoBehaviour"), VisualLogicBlock("gameObject", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourgameObjectGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// A live component is always attached to a GameObject, so once the null check
					// passes this output is non-null.
					gameobjectOut.Value = monoBehaviour.gameObject;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tag (String) property of MonoBehaviour"), VisualLogicBlock("tag", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourtagGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// A component's tag is its GameObject's tag, so every component on that object
					// reads the same string.
					tagOut.Value = monoBehaviour.tag;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tag (String) property of MonoBehaviour"), VisualLogicBlock("tag", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set"), Obsolete]
	public class MonoBehaviourtagSet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		/// <summary>
		/// Supplies the new tag. The (string) cast below passes null through but throws
		/// InvalidCastException for a non-string value.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagIn;
		/// <summary>
		/// Hands on the same object that was modified, so further set blocks can be chained on it.
		/// It is not written on the error path.
		/// </summary>
		public Variable MonoBehaviourOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Assigning a tag that is not defined in the project makes Unity raise an
					// exception. That exception leaves In before any trigger fires and before
					// MonoBehaviourOut is updated.
					monoBehaviour.tag = (string)tagIn.Value;
					// Assigned only after the setter has succeeded, so downstream blocks never
					// receive an object whose write failed.
					MonoBehaviourOut.Value = monoBehaviour;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of MonoBehaviour"), VisualLogicBlock("name", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviournameGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// A component's name is the name of its GameObject, so every component on that
					// object reports the same value.
					nameOut.Value = monoBehaviour.name;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of MonoBehaviour"), VisualLogicBlock("name", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set"), Obsolete]
	public class MonoBehaviournameSet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		/// <summary>
		/// Supplies the new name through a (string) cast. Null passes the cast, and a non-string
		/// value throws before the object changes.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable MonoBehaviourOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// Renaming through a component renames its GameObject, so the change is
					// visible through every component on that object.
					monoBehaviour.name = (string)nameIn.Value;
					// Passes the renamed object onward only after the assignment has completed.
					MonoBehaviourOut.Value = monoBehaviour;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MonoBehaviour"), VisualLogicBlock("hideFlags", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get"), Obsolete]
	public class MonoBehaviourhideFlagsGet : LogicBlock
	{
		/// <summary>
		/// Object whose own hideFlags value is read. The flags belong to this component, not to its
		/// GameObject.
		/// </summary>
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// HideFlags is a flags enum, so the output can hold combined values such as
					// HideInHierarchy together with NotEditable.
					hideflagsOut.Value = monoBehaviour.hideFlags;
					ActivateTrigger();
				}
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MonoBehaviour"), VisualLogicBlock("hideFlags", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Set"), Obsolete]
	public class MonoBehaviourhideFlagsSet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		/// <summary>
		/// Supplies the new flags. An unboxing cast is used below, so a null value throws
		/// NullReferenceException and a value of an unrelated type throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		/// <summary>
		/// Carries the modified component on, which allows chaining. It stays unchanged when the
		/// input object is null.
		/// </summary>
		public Variable MonoBehaviourOut;
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			MonoBehaviour monoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;
			bool flag2 = monoBehaviour != null;
			if (!flag2)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				bool flag3 = flag2 == flag;
				if (flag3)
				{
					// The whole flag set is replaced rather than combined with the current one. To
					// add a single flag, read the value with the get block, combine the flags, and
					// then write the result here.
					monoBehaviour.hideFlags = (HideFlags)hideFlagsIn.Value;
					// Written after the flags have been applied, so a cast failure above leaves
					// this output as it was.
					MonoBehaviourOut.Value = monoBehaviour;
					ActivateTrigger();
				}
			}
		}
	}
}
