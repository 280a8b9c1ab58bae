/*
 * Wraps Unity's static Object operations Instantiate, Destroy, DestroyImmediate, FindObjectsOfType
 * and FindObjectOfType as visual logic blocks, with a second class for the shorter overload where
 * one exists. Each In casts or unboxes its inputs, calls the Unity method and copies every input
 * to its matching output so later blocks can reuse it. It then calls ActivateTrigger and
 * ActivateCustomTriggers in that order. None of these blocks registers an "Error" trigger or
 * catches exceptions, so a failing cast or Unity call leaves In before any output is written or
 * trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instantiate", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.Instantiate()\r\n\r\nInput parameters:\r\n - original (Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n\r\nOutput parameters:\r\n - original (UnityEngine.Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - result (UnityEngine.Object)\r\n")]
			public class ObjectInstantiateDo
			: LogicBlock
			{
				public Variable originalIn;
				public Variable originalOut;
				[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name="position")]
				public Variable positionIn;
				[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name="position")]
				public Variable positionOut;
				public Variable rotationIn;
				public Variable rotationOut;
				/// <summary>
				/// Receives the clone returned by Instantiate.
				/// </summary>
				public Variable result;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// All three casts are evaluated before Instantiate runs. The position and rotation
			// inputs must hold a boxed Vector3 and Quaternion, since unboxing null or another type
			// throws, while originalIn may hold any UnityEngine.Object.
			result.Value = UnityEngine.Object.Instantiate((UnityEngine.Object)originalIn.Value, (UnityEngine.Vector3)positionIn.Value, (UnityEngine.Quaternion)rotationIn.Value);
			// The pass-through outputs are written after the call, so they hold the same inputs
			// the clone was made from.
			originalOut.Value = originalIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			ActivateTrigger();
			// ActivateCustomTriggers is called only after the unnamed trigger, matching the true
			// returned by GetUseCustomTriggers below.
			ActivateCustomTriggers();
			        
        }
        
			/// <summary>
			/// This returns true for this block, in line with the unconditional
			/// ActivateCustomTriggers call in In.
			/// </summary>
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    
    [VisualLogicBlock("Instantiate", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.Instantiate()\r\n\r\nInput parameters:\r\n - original (Object)\r\n\r\nOutput parameters:\r\n - original (UnityEngine.Object)\r\n - result (UnityEngine.Object)\r\n")]
			public class ObjectInstantiateDo1
			: LogicBlock
			{
				public Variable originalIn;
				public Variable originalOut;
				public Variable result;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// This overload takes no placement inputs, so the clone keeps the original's position
			// and rotation.
			result.Value = UnityEngine.Object.Instantiate((UnityEngine.Object)originalIn.Value);
			originalOut.Value = originalIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    
    
    [VisualLogicBlock("Destroy", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.Destroy()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n - t (Single)\r\n")]
			public class ObjectDestroyDo
			: LogicBlock
			{
				public Variable objIn;
				public Variable objOut;
				public Variable tIn;
				public Variable tOut;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// tIn must hold a boxed float: a boxed double or int fails the unboxing cast with
			// InvalidCastException, even though the number would fit. Unity removes the object
			// only after t seconds, so a value of 2.5f leaves it in place for about 2.5 seconds
			// after objOut is written.
			UnityEngine.Object.Destroy((UnityEngine.Object)objIn.Value, (float)tIn.Value);
			// The output keeps the reference while removal is pending. Once Unity destroys the
			// object, Unity's == reports it as null.
			objOut.Value = objIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    [VisualLogicBlock("Destroy", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.Destroy()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n")]
			public class ObjectDestroyDo1
			: LogicBlock
			{
				public Variable objIn;
				public Variable objOut;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// Even without a delay, Unity defers the removal until after the current Update loop,
			// so objOut is written while the object still exists.
			UnityEngine.Object.Destroy((UnityEngine.Object)objIn.Value);
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    [VisualLogicBlock("DestroyImmediate", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.DestroyImmediate()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n - allowDestroyingAssets (Boolean)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n - allowDestroyingAssets (Boolean)\r\n")]
			public class ObjectDestroyImmediateDo
			: LogicBlock
			{
				public Variable objIn;
				public Variable objOut;
				public Variable allowDestroyingAssetsIn;
				public Variable allowDestroyingAssetsOut;
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// Unlike Destroy, this destroys the object at once. allowDestroyingAssetsIn must hold
			// a boxed bool, and when it is true, asset objects may be destroyed as well.
			UnityEngine.Object.DestroyImmediate((UnityEngine.Object)objIn.Value, (bool)allowDestroyingAssetsIn.Value);
			// objOut receives a reference to an object that is already destroyed, which Unity's ==
			// compares as null.
			objOut.Value = objIn.Value;
			allowDestroyingAssetsOut.Value = allowDestroyingAssetsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    
    
    [VisualLogicBlock("DestroyImmediate", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.DestroyImmediate()\r\n\r\nInput parameters:\r\n - obj (Object)\r\n\r\nOutput parameters:\r\n - obj (UnityEngine.Object)\r\n")]
			public class ObjectDestroyImmediateDo1
			: LogicBlock
			{
				public Variable objIn;
				public Variable objOut;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// The removal happens at once, and assets cannot be destroyed through this overload.
			UnityEngine.Object.DestroyImmediate((UnityEngine.Object)objIn.Value);
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    
    
    
    
    [VisualLogicBlock("FindObjectsOfType", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.FindObjectsOfType()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Object[])\r\n")]
			public class ObjectFindObjectsOfTypeDo
			: LogicBlock
			{
				[Parameter(VariableType.In, typeof(System.Type), Name="type")]
				public Variable typeIn;
				[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
				public Variable typeOut;
				public Variable result;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// typeIn must hold a System.Type. The result is an array of the loaded active objects
			// of that type, empty when none match, stored as one value in result.
			result.Value = UnityEngine.Object.FindObjectsOfType((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
			}
    
    
    [VisualLogicBlock("FindObjectOfType", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.FindObjectOfType()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (UnityEngine.Object)\r\n")]
			public class ObjectFindObjectOfTypeDo
			: LogicBlock
			{
				[Parameter(VariableType.In, typeof(System.Type), Name="type")]
				public Variable typeIn;
				[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
				public Variable typeOut;
				public Variable result;
				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
				}
				
				[EntryTrigger]
				public void In()
				{
			// This returns one matching active object, or null when none is found, so blocks
			// reading result must handle a null value.
			result.Value = UnityEngine.Object.FindObjectOfType((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			        
        }
        
			public override bool GetUseCustomTriggers()
			{
			    return true;
			}
}
}
