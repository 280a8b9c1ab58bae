/*
 * Exposes MeshFilter.BroadcastMessage as a visual logic block that takes a method name, an
 * argument and a SendMessageOptions value. OnInitializeDefaultData registers the Exit and Error
 * output triggers. In is the entry trigger: it reads the MeshFilter from MeshFilterIn and fires
 * Error if there is none. Otherwise it broadcasts, copies the three inputs to matching outputs,
 * stores the instance in result and fires the parameterless trigger.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete]
      public class MeshFilterBroadcastMessageDo : LogicBlock
    {
        
        
        public Variable MeshFilterIn ; 
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        { 
            // The as cast yields null both for an empty input and for an object of any other type.
            // Unity's equality also treats a destroyed MeshFilter as null, so all three cases take
            // the Error path.
            MeshFilter instance = MeshFilterIn.Value as MeshFilter;
            if (instance == null) 
            { 
                errorMessage.Value = "MeshFilter Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves every output, result included, holding its value from an
                // earlier run.
                return;
            }
            // Both casts run before the broadcast. A non-string methodName throws
            // InvalidCastException, and an options value that is null or not a boxed
            // SendMessageOptions also throws, so no outputs are written and no trigger fires.
            instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            
 			result.Value=instance;

          
            this.ActivateTrigger();
        }
    
    }
}
