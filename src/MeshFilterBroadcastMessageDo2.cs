/*
 * Exposes the one-argument MeshFilter.BroadcastMessage, which takes only a method name, as a
 * visual logic block. In reads the MeshFilter from MeshFilterIn and fires Error if it is missing
 * or destroyed. Otherwise it broadcasts, echoes methodName to its output, stores the instance in
 * result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "BroadcastMessage",
      "UnityEngine/MeshFilter",
      ParentName = "[Inherited] MeshFilter Do")]
      [VisualLogicBlockDescription(
@"MeshFilter.BroadcastMessage()

Input parameters:
 - MeshFilter Instance (MeshFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
      public class MeshFilterBroadcastMessageDo2 : LogicBlock
    {
        
        
        public Variable MeshFilterIn ; 
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        { 
            // The as cast turns a wrong type into null, so a mismatched input and an empty one are
            // handled the same way.
            MeshFilter instance = MeshFilterIn.Value as MeshFilter;
            if (instance == null) 
            { 
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A methodName that is not a string throws InvalidCastException here, leaving the
            // outputs unchanged and firing no trigger.
            instance.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;

 			result.Value=instance;

          
            this.ActivateTrigger();
        }
    
    }
}
