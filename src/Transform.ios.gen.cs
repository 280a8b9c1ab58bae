/*
 * Exposes Unity Transform members as visual logic blocks: each class reads one property, writes
 * one property, or calls Translate or Rotate on the Transform held in its TransformIn variable.
 * Every block registers the Exit and Error triggers in OnInitializeDefaultData, and its In entry
 * trigger first checks that the input holds a live Transform. On failure In writes a message to
 * errorMessage and fires Error by name. On success it does the work, fills its output variables
 * and then calls ActivateTrigger with no name. The blocks share no state with one another and
 * exchange values with the graph only through their Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the Transform's particleEmitter into particleemitterOut using the check-then-read flow
	/// that every property Get block in this file repeats.
	/// </summary>
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Transform")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformparticleEmitterGet: LogicBlock
	{
		/// <summary>
		/// Input holding the Transform to read; a value of another type, a null or a destroyed
		/// Transform sends In down the Error path.
		/// </summary>
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		/// <summary>
		/// Assigned only on the Error path and never cleared, so after a successful run it still
		/// holds whatever message an earlier failed run left.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			// Both names are registered before any run: In fires Error by name, and the success
			// path calls ActivateTrigger with no argument.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Exit is the constant true, so the else-if below reduces to cond0 and the two
			// branches together cover every outcome.
			bool Exit = true;
			// The as-cast yields null for any non-Transform value, and != then uses Unity's
			// overloaded operator for Transform, which also treats a destroyed object as null.
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				// The direct cast cannot fail here because cond0 already proved the value is a
				// Transform; the output is written before ActivateTrigger so anything that call
				// reaches already sees it.
				particleemitterOut.Value = ((UnityEngine.Transform)TransformIn.Value).particleEmitter;
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Same flow as the particleEmitter reader, but for particleSystem, and unlike its neighbours
	/// this class carries no Obsolete attribute.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Transform")]
	public class TransformparticleSystemGet: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				// Only a missing Transform triggers Error; whatever particleSystem returns for an
				// object without one is stored as is.
				particlesystemOut.Value = ((UnityEngine.Transform)TransformIn.Value).particleSystem;
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Gives the GameObject that owns the Transform, which lets later blocks work at the object
	/// level.
	/// </summary>
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Transform")]
	[VisualLogicBlock("gameObject", "UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformgameObjectGet: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				// A Transform always belongs to a GameObject, so after the null check this read
				// has no failure case of its own.
				gameobjectOut.Value = ((UnityEngine.Transform)TransformIn.Value).gameObject;
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the owning object's tag as a string.
	/// </summary>
	[VisualLogicBlockDescription("Return tag (String) property of Transform")]
	[VisualLogicBlock("tag", "UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformtagGet: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				// The tag string goes straight to tagOut; no comparison or validation happens in
				// this block.
				tagOut.Value = ((UnityEngine.Transform)TransformIn.Value).tag;
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes tagIn to the Transform's tag and then hands the same Transform on through
	/// TransformOut so that other blocks can be chained after it.
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of Transform")]
	[VisualLogicBlock("tag", "UnityEngine/Transform", ParentName="[Inherited] Transform Set")]
	[Obsolete]
	public class TransformtagSet: LogicBlock
	{
		/// <summary>
		/// The Transform to modify; it is checked in the same way as in the Get blocks before any
		/// write.
		/// </summary>
		public Variable TransformIn;

		// --- Input parameters ---
		[Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;
		// ------------------------
		public Variable TransformOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				((UnityEngine.Transform)TransformIn.Value).tag = (string)tagIn.Value;
				// TransformOut receives the same reference that was just modified, not a copy,
				// because Transform is a class; later blocks therefore act on the tagged object.
				TransformOut.Value = ((UnityEngine.Transform)TransformIn.Value);
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the object name as a string.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription("Return name (String) property of Transform")]
	[Obsolete]
	public class TransformnameGet: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				// The name is read at the moment In runs, so a later rename is not reflected in
				// nameOut until the block runs again.
				nameOut.Value = ((UnityEngine.Transform)TransformIn.Value).name;
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Assigns nameIn to the Transform's name; nameIn is cast to string, so a null value is written
	/// as null and a non-string value throws instead of taking the Error path.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of Transform")]
	[VisualLogicBlock("name", "UnityEngine/Transform", ParentName="[Inherited] Transform Set")]
	public class TransformnameSet: LogicBlock
	{
		public Variable TransformIn;

		// --- Input parameters ---
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		// ------------------------
		public Variable TransformOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				((UnityEngine.Transform)TransformIn.Value).name = (string)nameIn.Value;
				// Passing the instance on lets a rename be followed directly by other Transform
				// blocks without rewiring the input.
				TransformOut.Value = ((UnityEngine.Transform)TransformIn.Value);
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads hideFlags, an enum, into hideflagsOut.
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Transform")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformhideFlagsGet: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				// Assigning the enum to Value boxes it, so readers of hideflagsOut must unbox it
				// as HideFlags.
				hideflagsOut.Value = ((UnityEngine.Transform)TransformIn.Value).hideFlags;
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hideFlags from hideFlagsIn; the value is unboxed with a HideFlags cast, so a null input
	/// throws before the write.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/Transform", ParentName="[Inherited] Transform Set")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Transform")]
	public class TransformhideFlagsSet: LogicBlock
	{
		public Variable TransformIn;

		// --- Input parameters ---
		[Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		// ------------------------
		public Variable TransformOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// -----------------------------
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool Exit = true;
			bool cond0 = (TransformIn.Value as UnityEngine.Transform != null);
			if(!cond0)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(cond0 == Exit)
			{
				((UnityEngine.Transform)TransformIn.Value).hideFlags = (HideFlags)hideFlagsIn.Value;
				// The Transform goes out only after the flags are written, so downstream blocks
				// see the updated value.
				TransformOut.Value = ((UnityEngine.Transform)TransformIn.Value);
				ActivateTrigger();
				return;
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Moves the Transform by translationIn using Translate's one-argument overload, then copies
	/// the input and the instance to the outputs.
	/// </summary>
	[VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Translate()

Input parameters:
 - Transform Instance (Transform)
 - translation (Vector3)

Output parameters:
 - translation (Vector3)
")]
	public class TransformTranslateDo: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable translationIn;
		// ------------------------
		public Variable translationOut;
		/// <summary>
		/// Receives the moved Transform on success and is left untouched on the Error path.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Registers the same two triggers as the property blocks, so In can take either exit.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The instance is kept in a local and compared with Unity's overloaded ==, which gives
			// the same result as the cond0 test in the property blocks.
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// With no Space argument Unity moves along the Transform's own axes. For example, a
			// Transform yawed 90 degrees about Y that is given (0,0,1) moves one unit along world
			// +X. translationIn must hold a boxed Vector3, because the unboxing cast throws for
			// null or any other type.
			TransformInstance.Translate((Vector3)translationIn.Value);
			
			// The input box itself is forwarded, so translationOut equals the requested offset and
			// not the new position.
			translationOut.Value = translationIn.Value;
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Translate with an explicit Space: the offset in translationIn is applied along the axes
	/// chosen by relativeToIn.
	/// </summary>
	[VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Translate()

Input parameters:
 - Transform Instance (Transform)
 - translation (Vector3)
 - relativeTo (Space)

Output parameters:
 - translation (Vector3)
 - relativeTo (Space)
")]
	public class TransformTranslateDo1: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable translationIn;
		// ------------------------
		public Variable translationOut;
		// --- Input parameters ---
		public Variable relativeToIn;
		// ------------------------
		public Variable relativeToOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// relativeToIn must hold a boxed Space. Space.World moves along scene axes whatever
			// the rotation, and Space.Self moves along the Transform's own axes.
			TransformInstance.Translate((Vector3)translationIn.Value, (UnityEngine.Space)relativeToIn.Value);
			
			// Both inputs are echoed unchanged after the move, so the graph can reuse them without
			// wiring the originals again.
			translationOut.Value = translationIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Moves by separate x, y and z amounts along the Transform's own axes, like the Vector3 form
	/// without a Space.
	/// </summary>
	[VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Translate()

Input parameters:
 - Transform Instance (Transform)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
	public class TransformTranslateDo2: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable xIn;
		// ------------------------
		public Variable xOut;
		// --- Input parameters ---
		public Variable yIn;
		// ------------------------
		public Variable yOut;
		// --- Input parameters ---
		public Variable zIn;
		// ------------------------
		public Variable zOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Each component is unboxed as Single, so a boxed double such as 1.0 or an int such as
			// 1 throws InvalidCastException instead of being converted.
			TransformInstance.Translate((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value);
			
			// The three echoes are written only after Translate returns, so they are never set on
			// the Error path or when a cast throws.
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Float-component Translate with an explicit Space; this combines the x, y and z inputs with
	/// the relativeTo behaviour of the Space overload.
	/// </summary>
	[VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Translate()

Input parameters:
 - Transform Instance (Transform)
 - x (Single)
 - y (Single)
 - z (Single)
 - relativeTo (Space)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - relativeTo (Space)
")]
	public class TransformTranslateDo3: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable xIn;
		// ------------------------
		public Variable xOut;
		// --- Input parameters ---
		public Variable yIn;
		// ------------------------
		public Variable yOut;
		// --- Input parameters ---
		public Variable zIn;
		// ------------------------
		public Variable zOut;
		// --- Input parameters ---
		public Variable relativeToIn;
		// ------------------------
		public Variable relativeToOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// All four inputs are unboxed in one call. A wrong type in any of them throws before
			// the Transform moves, so a partial move cannot happen.
			TransformInstance.Translate((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value, (UnityEngine.Space)relativeToIn.Value);
			
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Translate whose reference frame is another Transform, passed in through relativeToIn.
	/// </summary>
	[VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Translate()

Input parameters:
 - Transform Instance (Transform)
 - translation (Vector3)
 - relativeTo (Transform)

Output parameters:
 - translation (Vector3)
 - relativeTo (Transform)
")]
	public class TransformTranslateDo4: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable translationIn;
		// ------------------------
		public Variable translationOut;
		// --- Input parameters ---
		public Variable relativeToIn;
		// ------------------------
		public Variable relativeToOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// relativeToIn uses a reference cast, so a null passes to Translate unchecked while a
			// value of another type throws InvalidCastException.
			TransformInstance.Translate((Vector3)translationIn.Value, (UnityEngine.Transform)relativeToIn.Value);
			
			// The reference Transform is echoed as the same object, so relativeToOut can feed
			// further moves that use that same frame.
			translationOut.Value = translationIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Float-component form of the Transform-relative Translate: x, y and z are unboxed as Single
	/// and relativeToIn is cast as a Transform reference.
	/// </summary>
	[VisualLogicBlock("Translate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Translate()

Input parameters:
 - Transform Instance (Transform)
 - x (Single)
 - y (Single)
 - z (Single)
 - relativeTo (Transform)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - relativeTo (Transform)
")]
	public class TransformTranslateDo5: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable xIn;
		// ------------------------
		public Variable xOut;
		// --- Input parameters ---
		public Variable yIn;
		// ------------------------
		public Variable yOut;
		// --- Input parameters ---
		public Variable zIn;
		// ------------------------
		public Variable zOut;
		// --- Input parameters ---
		public Variable relativeToIn;
		// ------------------------
		public Variable relativeToOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Only the moved instance was checked for null, so the cast of relativeToIn follows
			// the same rules as in the Vector3 variant.
			TransformInstance.Translate((Single)xIn.Value, (Single)yIn.Value, (Single)zIn.Value, (UnityEngine.Transform)relativeToIn.Value);
			
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			// result always gets the instance that was moved, not the reference Transform, which
			// is what lets these blocks chain on the moved object.
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Rotates the Transform by eulerAnglesIn, a Vector3 of Euler angles, and passes the input and
	/// the instance through.
	/// </summary>
	[VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName="Transform Do")]
	[VisualLogicBlockDescription(@"Transform.Rotate()

Input parameters:
 - Transform Instance (Transform)
 - eulerAngles (Vector3)

Output parameters:
 - eulerAngles (Vector3)
")]
	public class TransformRotateDo: LogicBlock
	{
		public Variable TransformIn;

		// ---- Output parameters ------
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		// --- Input parameters ---
		public Variable eulerAnglesIn;
		// ------------------------
		public Variable eulerAnglesOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var TransformInstance = TransformIn.Value as UnityEngine.Transform;
			if(TransformInstance == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Angles are in degrees and are added to the current rotation in the Transform's local
			// space. For example, running the block twice with (0,90,0) turns the object 180
			// degrees about its own up axis.
			TransformInstance.Rotate((Vector3)eulerAnglesIn.Value);
			
			// The requested angles are echoed, not the resulting orientation. To get the new
			// rotation, read it from result after Exit.
			eulerAnglesOut.Value = eulerAnglesIn.Value;
			result.Value = TransformInstance;
			
			ActivateTrigger();
		}
	}
}
