/*
 * Reads the Source string of a MissingComponentException taken from the input variable and places
 * it on the Source output. In first converts the input with an as cast and branches on whether the
 * result is null. The non-null path writes Source and activates the default trigger. The null path
 * writes a fixed message to Error Message and activates Error.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return Source (String) property of MissingComponentException")]
    [VisualLogicBlockAttribute("Source", "UnityEngine/MissingComponentException",ParentName="[Inherited] MissingComponentException Get")]
    public class MissingComponentExceptionSourceGet : LogicBlock
    {
        /// <summary>
        ///  Input parameter 'MissingComponentException'
        /// </summary> 
        [Parameter(VariableType.In, typeof(UnityEngine.MissingComponentException),Name = "MissingComponentException")]
        public Variable MissingComponentExceptionIn;
         
        /// <summary>
        ///  Output parameter 'Source'
        /// </summary> 
        [Parameter(VariableType.Out, typeof(String),Name = "Source")]
        public Variable sourceOut;
         
        /// <summary>
        ///  Output parameter 'Error Message'
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        { 
            
            
                                              // A value that is null or not a
                                              // MissingComponentException becomes null here and is
                                              // treated the same way.
                                              UnityEngine.MissingComponentException MissingComponentExceptionIn_ = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException; 
                                              // The switch maps the null test to 1 for a usable
                                              // exception and 0 otherwise.
                                              switch(MissingComponentExceptionIn_ != null ? 1 : 0) 
                                              { 
                                              case 1: sourceOut.Value = MissingComponentExceptionIn_.Source; 
                                                                                    ActivateTrigger(); 
                                              break; 
                                              // The Error trigger named here is the one registered
                                              // in OnInitializeDefaultData.
                                              case 0: errorMessage.Value = "MissingComponentException is NULL"; 
                                                                            ActivateTrigger("Error"); 
                                              break; 
                                              } 
                                              
        }
    }
}
