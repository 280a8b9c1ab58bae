/*
 * Creates new PhysicMaterial instances as visual logic blocks: one with no arguments and one that
 * takes a name. Both wrap construction in try/catch. On success the new material goes to result
 * and ActivateTrigger is called with no name. On any exception a fixed message goes to
 * errorMessage and "Error" fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/PhysicMaterial", ParentName="PhysicMaterial Create")]
    [VisualLogicBlockDescription("PhysicMaterial Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of PhysicMaterial)\r\n - errorMessage (String)\r\n")]
			public class PhysicMaterialConstructor
			: LogicBlock
			{
				public Variable result;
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
			// ActivateTrigger sits inside the try, so an exception thrown by that call is also
			// caught and reported as a creation error.
			try
			{
				result.Value = new UnityEngine.PhysicMaterial();
			ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
    
    [VisualLogicBlock("Instance", "UnityEngine/PhysicMaterial", ParentName="PhysicMaterial Create")]
    [VisualLogicBlockDescription("PhysicMaterial Constructor\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Instance of PhysicMaterial)\r\n - errorMessage (String)\r\n")]
			public class PhysicMaterialConstructor1
			: LogicBlock
			{
				[Parameter(VariableType.In, typeof(string), Name="name")]
				public Variable nameIn;
				[Parameter(VariableType.Out, typeof(string), Name="name")]
				public Variable nameOut;
				public Variable result;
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
			try
			{
				// A non-string name throws InvalidCastException here. The catch turns this into
				// the error path and leaves result and nameOut unwritten.
				result.Value = new UnityEngine.PhysicMaterial((string)nameIn.Value);
			// The input name is passed through unchanged. This step is skipped if construction
			// failed.
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
