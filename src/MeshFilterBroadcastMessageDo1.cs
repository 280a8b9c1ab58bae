/*
 * Exposes the two-argument MeshFilter.BroadcastMessage, with a method name and one argument, as a
 * visual logic block. In, the entry trigger, takes the MeshFilter from MeshFilterIn and fires
 * Error with a message if it is missing. Otherwise it broadcasts to the MeshFilter's GameObject
 * and its children, then copies methodName and parameter through to their outputs. It stores the
 * instance in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
      public class MeshFilterBroadcastMessageDo1 : LogicBlock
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
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        { 
            // A null input, a wrong type or a destroyed MeshFilter all end up null here and go to
            // the Error branch.
            MeshFilter instance = MeshFilterIn.Value as MeshFilter;
            if (instance == null) 
            { 
                errorMessage.Value = "MeshFilter Instance is NULL";
                // No outputs are written on this path, so they keep stale values from any earlier
                // successful run.
                ActivateTrigger("Error");
                return;
            }
            // The parameter is passed as a plain object with no cast, so null is accepted. A
            // non-string methodName throws InvalidCastException before anything is sent.
            instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            
 			result.Value=instance;

          
            this.ActivateTrigger();
        }
    
    }
}
