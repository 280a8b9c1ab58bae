/*
 * Sets the passwordProtected flag of a HostData object: In casts HostDataIn, assigns the bool from
 * passwordProtectedIn, outputs the same HostData on HostDataOut and continues, or sets
 * errorMessage and fires Error when no HostData arrives.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("passwordProtected", "UnityEngine/HostData", ParentName = "HostData Set")]
    [VisualLogicBlockDescriptionAttribute("Sets passwordProtected (Boolean) property of HostData")]
    public class HostDatapasswordProtectedSet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable passwordProtectedIn;
        public Variable HostDataOut;
        [ParameterAttribute(VariableType.BaseType, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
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
                // passwordProtectedIn must hold a boolean; an empty or non-boolean input fails
                // this cast, because only HostDataIn is null-checked.
                item.passwordProtected = (bool)passwordProtectedIn.Value;
                HostDataOut.Value = item;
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
