/*
 * Sets the port number of a HostData object: In casts HostDataIn, assigns the int from portIn,
 * forwards the same HostData through HostDataOut and continues, or sets errorMessage and fires
 * Error when the HostData is missing.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("port", "UnityEngine/HostData", ParentName = "HostData Set")]
    [VisualLogicBlockDescriptionAttribute("Sets port (Int32) property of HostData")]
    public class HostDataportSet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable portIn;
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
                // portIn must hold an int for this cast; no range check is made, so any Int32,
                // even a negative one, is stored.
                item.port = (int)portIn.Value;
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
