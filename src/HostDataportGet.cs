/*
 * Reads the port number of a HostData object for a visual logic graph: In casts HostDataIn, copies
 * port into portOut and continues, or sets errorMessage and fires Error when no HostData is
 * present.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("port", "UnityEngine/HostData", ParentName = "HostData Get")]
    [VisualLogicBlockDescriptionAttribute("Return port (Int32) property of HostData")]
    public class HostDataportGet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable portOut;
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

            // The test covers both an empty HostDataIn and one holding another type, since as
            // returns null for each.
            if(item != null)
            {
                portOut.Value = item.port;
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
