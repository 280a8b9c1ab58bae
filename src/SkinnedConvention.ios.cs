/*
 * Wraps individual properties of Unity's SkinnedCloth component as visual logic blocks, with one
 * class for each property read or write. Each block registers "Exit" and "Error" output triggers
 * when its default data is initialized. When its entry trigger In runs, the block casts the
 * SkinnedClothIn variable's value to SkinnedCloth. If the cast fails or the component is null or
 * destroyed, it writes a fixed message to errorMessage and fires "Error". Otherwise a Get block
 * copies the property into its output variable, and a Set block writes its input into the property
 * and passes the same component on through SkinnedClothOut; both then call ActivateTrigger with no
 * argument.
 */
#pragma warning disable 0414, 0649

using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads externalAcceleration as a Vector3. The attributes file the block under the
	/// "UnityEngine/SkinnedCloth" group, below the inherited Get parent.
	/// </summary>
	[VisualLogicBlock("externalAcceleration", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return externalAcceleration (Vector3) property of SkinnedCloth")]
	public class SkinnedClothexternalAccelerationGet : LogicBlock
	{		

		/// <summary>
		/// Its Value must hold a SkinnedCloth at the time In runs; null, or an object of any other
		/// type, leads to the Error trigger.
		/// </summary>
		public Variable SkinnedClothIn;
	   public Variable externalaccelerationOut;
	   
		/// <summary>
		/// Written only on the failure path. A successful run leaves whatever text the variable
		/// already held.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both trigger names are registered here. In fires "Error" by name and otherwise calls
		/// ActivateTrigger with no argument.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The else-if below compares condition with this constant. Since condition is true
			// whenever the first branch is skipped, that branch runs for every non-null component.
			const bool expectedValue = true;
			 // The as cast yields null instead of throwing when Value is null or holds another
			 // type, so a wrong wiring ends in the Error branch rather than an exception.
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			// The variable is typed SkinnedCloth, so != uses UnityEngine.Object's overloaded
			// comparison, and a component that has already been destroyed also fails this check.
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				// The return that follows keeps the block from writing any output value after the
				// error has fired.
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Vector3 is a struct, so the output holds the value as of this call. For example,
			    // a later external change from (0,-9.8,0) to (0,0,0) is not reflected until In
			    // runs again.
			    externalaccelerationOut.Value = SkinnedCloth.externalAcceleration;
				// Fired only after the output is written, so blocks connected downstream read the
				// fresh value.
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Writes externalAcceleration and then hands the same component on, so set blocks can be
	/// chained one after another.
	/// </summary>
	[VisualLogicBlock("externalAcceleration", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[VisualLogicBlockDescription("Sets externalAcceleration (Vector3) property of SkinnedCloth")]
	public class SkinnedClothexternalAccelerationSet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		/// <summary>
		/// Must hold a boxed Vector3 when In runs; the cast below does no conversion.
		/// </summary>
		public Variable externalAccelerationIn;
	   /// <summary>
	   /// Receives the same component reference that came in, not a new object.
	   /// </summary>
	   public Variable SkinnedClothOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // This is an unboxing cast. A null Value throws NullReferenceException, and a
			    // boxed Vector2 or float throws InvalidCastException. Neither is routed to
			    // "Error", because only the component itself is checked.
			    SkinnedCloth.externalAcceleration = (UnityEngine.Vector3)externalAccelerationIn.Value;
				// Assigned only after the property write, so any block reading SkinnedClothOut
				// sees the updated cloth.
				SkinnedClothOut.Value = SkinnedCloth;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads randomAcceleration, using the same null check and trigger order as the other getters.
	/// </summary>
	[VisualLogicBlock("randomAcceleration", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return randomAcceleration (Vector3) property of SkinnedCloth")]
	public class SkinnedClothrandomAccelerationGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
	   public Variable randomaccelerationOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // The struct is copied into the output. Later changes to the cloth do not alter
			    // it.
			    randomaccelerationOut.Value = SkinnedCloth.randomAcceleration;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Writes randomAcceleration. If the null check fails, the cloth is left untouched and
	/// SkinnedClothOut is not set.
	/// </summary>
	[VisualLogicBlock("randomAcceleration", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[VisualLogicBlockDescription("Sets randomAcceleration (Vector3) property of SkinnedCloth")]
	public class SkinnedClothrandomAccelerationSet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		public Variable randomAccelerationIn;
	   public Variable SkinnedClothOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Same unboxing rule as above: only an exactly typed boxed Vector3 gets through
			    // without an exception.
			    SkinnedCloth.randomAcceleration = (UnityEngine.Vector3)randomAccelerationIn.Value;
				// Passing the component along lets a following block act on it without a separate
				// input connection.
				SkinnedClothOut.Value = SkinnedCloth;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads useGravity and outputs it as a boxed bool.
	/// </summary>
	[VisualLogicBlock("useGravity", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return useGravity (Boolean) property of SkinnedCloth")]
	public class SkinnedClothuseGravityGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
	   public Variable usegravityOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // The flag is read at call time; toggling it later does not change this output.
			    usegravityOut.Value = SkinnedCloth.useGravity;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Writes useGravity from a boolean input.
	/// </summary>
	[VisualLogicBlock("useGravity", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[VisualLogicBlockDescription("Sets useGravity (Boolean) property of SkinnedCloth")]
	public class SkinnedClothuseGravitySet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		public Variable useGravityIn;
	   public Variable SkinnedClothOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Unboxing to bool accepts only a boxed bool. A boxed int 1, for example, throws
			    // InvalidCastException instead of being treated as true.
			    SkinnedCloth.useGravity = (bool)useGravityIn.Value;
				SkinnedClothOut.Value = SkinnedCloth;
				ActivateTrigger();
				return;
			}
		}
	}
	
	
	/// <summary>
	/// The attribute order is reversed compared with the blocks above, which makes no difference to
	/// how C# applies them.
	/// </summary>
	[VisualLogicBlockDescription("Return selfCollision (Boolean) property of SkinnedCloth")]
	[VisualLogicBlock("selfCollision", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	public class SkinnedClothselfCollisionGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
	   public Variable selfcollisionOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Copies the current selfCollision flag. A null component never reaches this line,
			    // because of the check above.
			    selfcollisionOut.Value = SkinnedCloth.selfCollision;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Writes selfCollision; the component is forwarded only when the write has completed.
	/// </summary>
	[VisualLogicBlockDescription("Sets selfCollision (Boolean) property of SkinnedCloth")]
	[VisualLogicBlock("selfCollision", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	public class SkinnedClothselfCollisionSet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		public Variable selfCollisionIn;
	   public Variable SkinnedClothOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // A null or non-bool input throws here rather than firing "Error".
			    SkinnedCloth.selfCollision = (bool)selfCollisionIn.Value;
				SkinnedClothOut.Value = SkinnedCloth;
				ActivateTrigger();
				return;
			}
		}
	}
	
	
	/// <summary>
	/// Reads enabled. Unlike the earlier getters, this one declares its output type through a
	/// Parameter attribute.
	/// </summary>
	[VisualLogicBlockDescription("Return enabled (Boolean) property of SkinnedCloth")]
	[VisualLogicBlock("enabled", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	public class SkinnedClothenabledGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
	   /// <summary>
	   /// Declares the output as a bool named "enabled".
	   /// </summary>
	   [Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Copies the flag as it stands when In runs.
			    enabledOut .Value = SkinnedCloth.enabled;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Writes enabled, then forwards the component through SkinnedClothOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of SkinnedCloth")]
	[VisualLogicBlock("enabled", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	public class SkinnedClothenabledSet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		/// <summary>
		/// Declares the input as a bool named "enabled"; the value is still unboxed by the cast in
		/// In.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		
	   public Variable SkinnedClothOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // The unboxing cast runs before SkinnedClothOut is assigned. If it throws, the
			    // output variable and the trigger are both left untouched.
			    SkinnedCloth.enabled = (bool)enabledIn.Value;
				SkinnedClothOut.Value = SkinnedCloth;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the vertices array.
	/// </summary>
	[VisualLogicBlock("vertices", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return vertices (Vector3[]) property of SkinnedCloth")] 
	public class SkinnedClothverticesGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		/// <summary>
		/// Typed as Vector3[]; the Name gives the label "vertices".
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3[]), Name = "vertices")]
		public Variable verticesOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // The array object returned by the property is stored as is; this block makes no
			    // copy of its own. An empty array still goes out through the normal trigger.
			    verticesOut .Value = SkinnedCloth.vertices;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the normals array in the same way as the vertices getter.
	/// </summary>
	[VisualLogicBlock("normals", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return normals (Vector3[]) property of SkinnedCloth")] 
	public class SkinnedClothnormalsGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3[]), Name = "normals")]
		public Variable normalsOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Stored without copying or checking its length. Only the component, not the
			    // array, is tested for null.
			    normalsOut .Value = SkinnedCloth.normals;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// The Obsolete attribute marks the whole class, so code that references this block type gets
	/// an obsolete warning.
	/// </summary>
	[VisualLogicBlock("transform", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of SkinnedCloth")]
	[Obsolete]
	public class SkinnedClothtransformGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // The Transform reference is written to the output, followed by the parameterless
			    // trigger.
			    transformOut .Value = SkinnedCloth.transform;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the rigidbody property.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SkinnedCloth")]
	[Obsolete]
	public class SkinnedClothrigidbodyGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // A null result is passed on through the normal trigger. No check is made on the
			    // returned value, only on the cloth itself.
			    rigidbodyOut .Value = SkinnedCloth.rigidbody;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the camera property.
	/// </summary>
	[VisualLogicBlock("camera", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of SkinnedCloth")]
	[Obsolete]
	public class SkinnedClothcameraGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
	   /// <summary>
	   /// Has no Parameter attribute, unlike the Light and Animation outputs further down.
	   /// </summary>
	   public Variable cameraOut;
	   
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // Whatever the property returns, null included, is written to the output and the
			    // parameterless trigger fires.
			    cameraOut.Value = SkinnedCloth.camera;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the light property.
	/// </summary>
	[VisualLogicBlock("light", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return light (Light) property of SkinnedCloth")]
	[Obsolete]
	public class SkinnedClothlightGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // A null result is not treated as an error. Only a missing SkinnedCloth fires
			    // "Error".
			    lightOut .Value = SkinnedCloth.light;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the animation property.
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of SkinnedCloth")]
	[Obsolete]
	public class SkinnedClothanimationGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // The reference is handed on unchanged, with no check on the returned value.
			    animationOut .Value = SkinnedCloth.animation;
				ActivateTrigger();
				return;
			}
		}
	}
	
	/// <summary>
	/// Reads the constantForce property, the last of the getters marked obsolete.
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SkinnedCloth")]
	[Obsolete]
	public class SkinnedClothconstantForceGet : LogicBlock
	{		

		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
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
			const bool expectedValue = true;
			 var SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			bool condition = (SkinnedCloth != null);
			if (!condition)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (condition == expectedValue)
			{
			    // As with the other reference-typed getters, a null property value still fires the
			    // parameterless trigger rather than "Error".
			    constantforceOut .Value = SkinnedCloth.constantForce;
				ActivateTrigger();
				return;
			}
		}
	}
}
