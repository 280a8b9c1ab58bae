/*
 * Writes a string into the HelpLink of a MissingComponentException and hands the same exception
 * object on through its output. In checks the input exception first. When it is present, In
 * assigns HelpLink, forwards the object and activates the default trigger. Otherwise it fills
 * Error Message with a fixed text and activates Error. The change is made on the instance itself,
 * so every other holder of that reference sees the new HelpLink.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets HelpLink (String) property of MissingComponentException")]
    [VisualLogicBlockAttribute("HelpLink", "UnityEngine/MissingComponentException",ParentName="[Inherited] MissingComponentException Set")]
    public class MissingComponentExceptionHelpLinkSet : LogicBlock
    {
        /// <summary>
        ///  Input parameter 'MissingComponentException'
        /// </summary> 
        [Parameter(VariableType.In, typeof(UnityEngine.MissingComponentException),Name = "MissingComponentException")]
        public Variable MissingComponentExceptionIn;
         
        /// <summary>
        ///  Input parameter 'HelpLink'
        /// </summary> 
        [Parameter(VariableType.In, typeof(String),Name = "HelpLink")]
        public Variable HelpLinkIn;
         
        /// <summary>
        ///  Output parameter 'MissingComponentException'
        /// </summary> 
        [Parameter(VariableType.Out, typeof(UnityEngine.MissingComponentException),Name = "MissingComponentException")]
        public Variable MissingComponentExceptionOut;
         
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
            
            
                                              // The as cast turns both a null input and an object
                                              // of another type into null, so both reach the Error
                                              // branch and leave any exception untouched.
                                              UnityEngine.MissingComponentException MissingComponentExceptionIn_ = MissingComponentExceptionIn.Value as UnityEngine.MissingComponentException; 
                                              switch(MissingComponentExceptionIn_ != null ? 1 : 0) 
                                              { 
                                              // The HelpLink input is cast directly to String; a
                                              // null input value sets HelpLink to null.
                                              case 1: MissingComponentExceptionIn_.HelpLink = (String)HelpLinkIn.Value; 
                                                        // The output receives the same reference that was
                                                        // just modified, not a copy, so later blocks reading
                                                        // it see the updated HelpLink.
                                                        MissingComponentExceptionOut.Value = MissingComponentExceptionIn_; 
                                                                                    ActivateTrigger(); 
                                              break; 
                                              case 0: errorMessage.Value = "MissingComponentException is NULL"; 
                                                                            ActivateTrigger("Error"); 
                                              break; 
                                              } 
                                              
        }
    }
}
