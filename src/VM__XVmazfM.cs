/*
 * Exposes the name and hideFlags properties of a PhysicMaterial as four visual logic blocks, one
 * getter and one setter for each. Every block registers "Exit" and "Error" triggers. Its In method
 * casts PhysicMaterialIn to PhysicMaterial and reports a missing instance through errorMessage and
 * the "Error" trigger. Otherwise it reads or writes the property and calls ActivateTrigger with no
 * name. The setters change the material in place and pass the same reference on through
 * PhysicMaterialOut, so later blocks work on the updated object.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
				/// <summary>
				/// The class is marked obsolete with no message, so code that names it still
				/// compiles but gets a warning.
				/// </summary>
				[VisualLogicBlock("name", "UnityEngine/PhysicMaterial", ParentName="[Inherited] PhysicMaterial Get")]
				[VisualLogicBlockDescription("Return name (String) property of PhysicMaterial")]
			[Obsolete()]
			public class PhysicMaterialnameGet
			: LogicBlock
			{
				public Variable PhysicMaterialIn;
				[Parameter(VariableType.Out, typeof(string), Name="name")]
				public Variable nameOut;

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
			bool expected = true;
			// Values of another type and destroyed materials both come out as null here, because
			// Unity's == treats a destroyed object as null, and are reported as "PhysicMaterial is
			// NULL".
			UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;
			bool hasInstance = (physicMaterial != null);
			if (!hasInstance){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Since expected is fixed at true and the null case has already returned, this branch
			// runs whenever a material is present.
			if (hasInstance == expected){
				nameOut.Value = physicMaterial.name;
			// The name is written before the trigger is activated, so any block reached through it
			// reads the new value.
			ActivateTrigger();
				return;
			}
				}

				
			}
    
    
    [VisualLogicBlock("name", "UnityEngine/PhysicMaterial", ParentName="[Inherited] PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets name (String) property of PhysicMaterial")]
			[Obsolete()]
			public class PhysicMaterialnameSet
			: LogicBlock
			{
				public Variable PhysicMaterialIn;
				[Parameter(VariableType.In, typeof(string), Name="name")]
				public Variable nameIn;
				public Variable PhysicMaterialOut;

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
			bool expected = true;
			UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;
			bool hasInstance = (physicMaterial != null);
			if (!hasInstance){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// The cast accepts null or a string. Any other value throws InvalidCastException
				// out of In, so no trigger fires and PhysicMaterialOut keeps its previous value.
				physicMaterial.name = (string)nameIn.Value;
				// This forwards the same, now renamed, material reference rather than a copy.
				PhysicMaterialOut.Value = physicMaterial;
			ActivateTrigger();
				return;
			}
				}

				
			}
    
    [VisualLogicBlock("hideFlags", "UnityEngine/PhysicMaterial", ParentName="[Inherited] PhysicMaterial Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of PhysicMaterial")]
			[Obsolete()]
			public class PhysicMaterialhideFlagsGet
			: LogicBlock
			{
				public Variable PhysicMaterialIn;
				[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name="hideFlags")]
				public Variable hideflagsOut;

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
			bool expected = true;
			UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;
			bool hasInstance = (physicMaterial != null);
			if (!hasInstance){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// The HideFlags enum value is boxed into the output variable.
				hideflagsOut.Value = physicMaterial.hideFlags;
			ActivateTrigger();
				return;
			}
				}

				
			}
    
    
    [VisualLogicBlock("hideFlags", "UnityEngine/PhysicMaterial", ParentName="[Inherited] PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of PhysicMaterial")]
			[Obsolete()]
			public class PhysicMaterialhideFlagsSet
			: LogicBlock
			{
				public Variable PhysicMaterialIn;
				[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
				public Variable hideFlagsIn;
				public Variable PhysicMaterialOut;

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
			bool expected = true;
			UnityEngine.PhysicMaterial physicMaterial = PhysicMaterialIn.Value as UnityEngine.PhysicMaterial;
			bool hasInstance = (physicMaterial != null);
			if (!hasInstance){
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// Unboxing a null input throws NullReferenceException and a value of an unrelated
				// type throws InvalidCastException. In both cases In exits before
				// PhysicMaterialOut or any trigger is set.
				physicMaterial.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				// Chained blocks receive the same material, now carrying the new flags.
				PhysicMaterialOut.Value = physicMaterial;
			ActivateTrigger();
				return;
			}
				}

				
			}
}
