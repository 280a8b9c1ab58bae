/*
 * Sets the guid string of a HostData object: In casts HostDataIn, assigns the string from guidIn,
 * outputs the same HostData on HostDataOut and continues, or sets errorMessage and fires Error
 * when HostDataIn holds no HostData.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("guid", "UnityEngine/HostData", ParentName = "HostData Set")]
    [VisualLogicBlockDescriptionAttribute("Sets guid (String) property of HostData")]
    public class HostDataguidSet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable guidIn;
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
                item.guid = (string)guidIn.Value;
                // The object is changed in place before being forwarded, so every other holder of
                // this HostData reference sees the new guid.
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
