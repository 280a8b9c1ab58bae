/*
 * Reads the ip string array of a HostData object for a visual logic graph: In casts HostDataIn,
 * puts ip into ipOut and continues, or sets errorMessage and fires Error when no HostData is
 * supplied.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("ip", "UnityEngine/HostData", ParentName = "HostData Get")]
    [VisualLogicBlockDescriptionAttribute("Return ip (String[]) property of HostData")]
    public class HostDataipGet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable ipOut;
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
            // An input of any type other than HostData becomes null through as and takes the Error
            // path.
            HostData item = HostDataIn.Value as HostData;

            if(item != null)
            {
                ipOut.Value = item.ip;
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
