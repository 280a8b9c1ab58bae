/*
 * Provides getter and setter blocks for the name and hideFlags of any UnityEngine.Object, so they
 * work for every engine object type. Each In casts ObjectIn with as and sends a missing or
 * destroyed object to the "Error" trigger with a message. Otherwise it either reads the property
 * into its output, or assigns the input value and returns the same object through ObjectOut. It
 * then calls ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
				[VisualLogicBlock("name", "UnityEngine/Object", ParentName="Object Get")]
				[VisualLogicBlockDescription("Return name (String) property of UnityEngine.Object")]
			public class ObjectnameGet
			: LogicBlock
			{
				public Variable ObjectIn;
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
			// Because the target type is the base UnityEngine.Object, any engine object passes. A
			// non-engine value, such as a plain string, becomes null and is reported as "Object is
			// NULL".
			UnityEngine.Object unityObject = ObjectIn.Value as UnityEngine.Object;
			bool hasInstance = (unityObject != null);
			if (!hasInstance){
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// The name is copied into the output before the trigger is activated, so blocks
				// that run afterwards see it.
				nameOut.Value = unityObject.name;
			ActivateTrigger();
				return;
			}
				}

				
			}
    
    
    [VisualLogicBlock("name", "UnityEngine/Object", ParentName="Object Set")]
    [VisualLogicBlockDescription("Sets name (String) property of UnityEngine.Object")]
			public class ObjectnameSet
			: LogicBlock
			{
				public Variable ObjectIn;
				[Parameter(VariableType.In, typeof(string), Name="name")]
				public Variable nameIn;
				public Variable ObjectOut;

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
			UnityEngine.Object unityObject = ObjectIn.Value as UnityEngine.Object;
			bool hasInstance = (unityObject != null);
			if (!hasInstance){
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// A non-string input throws InvalidCastException here, before ObjectOut is
				// written. A null input passes the cast unchanged.
				unityObject.name = (string)nameIn.Value;
				// ObjectOut carries the same reference, so a chained block sees the renamed
				// object.
				ObjectOut.Value = unityObject;
			ActivateTrigger();
				return;
			}
				}

				
			}
    
    [VisualLogicBlock("hideFlags", "UnityEngine/Object", ParentName="Object Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of UnityEngine.Object")]
			public class ObjecthideFlagsGet
			: LogicBlock
			{
				public Variable ObjectIn;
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
			UnityEngine.Object unityObject = ObjectIn.Value as UnityEngine.Object;
			bool hasInstance = (unityObject != null);
			if (!hasInstance){
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// The HideFlags enum value is boxed into the output variable.
				hideflagsOut.Value = unityObject.hideFlags;
			ActivateTrigger();
				return;
			}
				}

				
			}
    
    
    [VisualLogicBlock("hideFlags", "UnityEngine/Object", ParentName="Object Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of UnityEngine.Object")]
			public class ObjecthideFlagsSet
			: LogicBlock
			{
				public Variable ObjectIn;
				[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
				public Variable hideFlagsIn;
				public Variable ObjectOut;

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
			UnityEngine.Object unityObject = ObjectIn.Value as UnityEngine.Object;
			bool hasInstance = (unityObject != null);
			if (!hasInstance){
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (hasInstance == expected){
				// A null input throws on unboxing, which skips both the ObjectOut assignment and
				// the trigger.
				unityObject.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				ObjectOut.Value = unityObject;
			ActivateTrigger();
				return;
			}
				}

				
			}
}
