/*
 * Exposes the center, size and extents Vector3 properties of a Unity BoxCollider as visual logic
 * blocks, with one class that reads each property and one that writes it. In every block,
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers. The In entry point
 * casts the collider input. A missing collider sends a message to the Error trigger; otherwise In
 * does the property access and calls the parameterless ActivateTrigger. Setters also pass the
 * collider itself on through BoxColliderOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads BoxCollider.center. Vector3 is a struct, so centerOut gets a copy, and later edits to
	/// that output do not move the collider's center.
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/BoxCollider",
		ParentName = "BoxCollider Get")]
	[VisualLogicBlockDescription("Return center (Vector3) property of BoxCollider")]
	public class BoxCollidercenterGet : LogicBlock
	{
		/// <summary>
		/// Holds the collider to work on. Null or a value of any other type is treated as a missing
		/// collider by In.
		/// </summary>
		public Variable BoxColliderIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Vector3), Name = "center")]
		public Variable centerOut;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		/// <summary>
		/// Registers both exits. In names only "Error"; on success it uses the parameterless
		/// ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			// The as cast gives null instead of throwing when the input is empty or holds another
			// type, so both cases fall into the Error branch.
			UnityEngine.BoxCollider instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
			// instance is typed as a UnityEngine.Object subclass, so this comparison uses Unity's
			// overloaded equality, and a destroyed collider also counts as null.
			bool valid = (instance != null) ;
			if (!valid)
			{
				// This is the only output written on the failure path, so centerOut keeps whatever
				// value it held before.
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// The output is assigned before ActivateTrigger, so the value is already in place
				// when the success trigger call runs.
				centerOut.Value = instance.center;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes BoxCollider.center. BoxColliderOut receives the same collider object, not a copy,
	/// because BoxCollider is a class.
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/BoxCollider",
		ParentName = "BoxCollider Set")]
	[VisualLogicBlockDescription("Sets center (Vector3) property of BoxCollider")]
	public class BoxCollidercenterSet : LogicBlock
	{
		public Variable BoxColliderIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Vector3), Name = "center")]
		public Variable centerIn;
		public Variable BoxColliderOut;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.BoxCollider instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				// The unboxing cast needs a boxed Vector3. Null throws NullReferenceException and
				// any other type throws InvalidCastException; either way, BoxColliderOut is not
				// written and no trigger fires. Example: an input of (0, 1, 0) puts the center one
				// unit up the collider's local Y axis.
				instance.center = (UnityEngine.Vector3)centerIn.Value;
				BoxColliderOut.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads BoxCollider.size, with the same null handling and output-before-trigger order as the
	/// center getter.
	/// </summary>
	[VisualLogicBlock("size", "UnityEngine/BoxCollider",
		ParentName = "BoxCollider Get")]
	[VisualLogicBlockDescription("Return size (Vector3) property of BoxCollider")]
	public class BoxCollidersizeGet : LogicBlock
	{
		public Variable BoxColliderIn;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Vector3), Name = "size")]
		public Variable sizeOut;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.BoxCollider instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				sizeOut.Value = instance.size;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes BoxCollider.size. As with center, sizeIn must hold a boxed Vector3, or the cast
	/// throws before any output or trigger.
	/// </summary>
	[VisualLogicBlock("size", "UnityEngine/BoxCollider",
		ParentName = "BoxCollider Set")]
	[VisualLogicBlockDescription("Sets size (Vector3) property of BoxCollider")]
	public class BoxCollidersizeSet : LogicBlock
	{
		public Variable BoxColliderIn;
		[Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Vector3), Name = "size")]
		public Variable sizeIn;
		public Variable BoxColliderOut;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.BoxCollider instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				instance.size = (UnityEngine.Vector3)sizeIn.Value;
				BoxColliderOut.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads BoxCollider.extents, with the same null and destroyed-object handling as the other
	/// getters.
	/// </summary>
	[VisualLogicBlockDescription("Return extents (Vector3) property of BoxCollider")]
	[VisualLogicBlock("extents", "UnityEngine/BoxCollider",
		ParentName = "BoxCollider Get")]
	public class BoxColliderextentsGet : LogicBlock
	{
		public Variable BoxColliderIn;
		public Variable extentsOut;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.BoxCollider instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				extentsOut.Value = instance.extents;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}

/*=== VisualLogic generated code, do not modify ===*/
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes BoxCollider.extents. extentsIn goes through the same Vector3 unboxing cast as the
	/// other setters.
	/// </summary>
	[VisualLogicBlockDescription("Sets extents (Vector3) property of BoxCollider")]
	[VisualLogicBlock("extents", "UnityEngine/BoxCollider",
		ParentName = "BoxCollider Set")]
	public class BoxColliderextentsSet : LogicBlock
	{
		public Variable BoxColliderIn;
		public Variable extentsIn;
		public Variable BoxColliderOut;
		[Parameter( Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
	 	[EntryTrigger] 	public void In()
		{
			UnityEngine.BoxCollider instance = BoxColliderIn.Value as UnityEngine.BoxCollider;
			bool valid = (instance != null) ;
			if (!valid)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid == true)
			{
				instance.extents = (UnityEngine.Vector3)extentsIn.Value;
				BoxColliderOut.Value = instance;
				ActivateTrigger();
				return ;
				
			}
		}
	
	}
}
