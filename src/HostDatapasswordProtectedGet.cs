/*
 * Reads the passwordProtected flag of a HostData object for a visual logic graph: In casts
 * HostDataIn, copies the flag into passwordprotectedOut and continues, or sets errorMessage and
 * fires Error when the cast yields null.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("passwordProtected", "UnityEngine/HostData", ParentName = "HostData Get")]
    [VisualLogicBlockDescriptionAttribute("Return passwordProtected (Boolean) property of HostData")]
    public class HostDatapasswordProtectedGet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable passwordprotectedOut;
        [ParameterAttribute(VariableType.BaseType, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the two outputs this block fires: the success path calls ActivateTrigger with
        /// no name, and the null path fires Error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
	     RegisterOutputTrigger("Exit");
             RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            HostData item = HostDataIn.Value as HostData;

            if(item != null)
            {
                passwordprotectedOut.Value = item.passwordProtected;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "HostData is NULL";
                ActivateTrigger("Error");
            }
        }
    }

}
