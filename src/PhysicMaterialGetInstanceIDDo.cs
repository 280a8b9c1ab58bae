/*
 * Returns the instance ID of a PhysicMaterial as a visual logic block. In reads the material from
 * PhysicMaterialIn and writes its ID to result, then calls ActivateTrigger with no name. When no
 * material is present, it writes a message to errorMessage and fires "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/PhysicMaterial", ParentName="[Inherited] PhysicMaterial Do")]
    [VisualLogicBlockDescription("PhysicMaterial.GetInstanceID()\r\n\r\nInput parameters:\r\n - PhysicMaterial Instance (PhysicMaterial)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
			[Obsolete()]
			public class PhysicMaterialGetInstanceIDDo
			: LogicBlock
			{
				public Variable PhysicMaterialIn;

                [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
                public Variable errorMessage;
				[Parameter(VariableType.Out, typeof(int), Name="result")]
				public Variable result;

				
				public override void OnInitializeDefaultData()
				{
                    RegisterOutputTrigger("Exit");
                    RegisterOutputTrigger("Error");
				}

				[EntryTrigger]
				public void In()
				{
			// The as cast gives null for a value of any other type, and Unity's overloaded == also
			// treats a destroyed material as null, so both cases take the error branch.
			UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;
			if (physicMaterial == null){
				errorMessage.Value = "PhysicMaterial Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = physicMaterial.GetInstanceID();
			ActivateTrigger();
				}

				
			}
}
