/*
 * Sets the ip string array of a HostData object: In casts HostDataIn, assigns the array from ipIn,
 * forwards the same HostData through HostDataOut and continues, or sets errorMessage and fires
 * Error when the HostData is missing.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("ip", "UnityEngine/HostData", ParentName = "HostData Set")]
    [VisualLogicBlockDescriptionAttribute("Sets ip (String[]) property of HostData")]
    public class HostDataipSet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable ipIn;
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
                // ipIn must hold a string array or null, since only the HostData input is checked
                // before this cast.
                item.ip = (string[])ipIn.Value;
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
