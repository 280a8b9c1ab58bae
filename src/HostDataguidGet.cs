/*
 * Reads the guid string of a HostData object for a visual logic graph: In casts HostDataIn to
 * HostData, places guid in guidOut and continues, or sets errorMessage and fires Error if the cast
 * yields null.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("guid", "UnityEngine/HostData", ParentName = "HostData Get")]
    [VisualLogicBlockDescriptionAttribute("Return guid (String) property of HostData")]
    public class HostDataguidGet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable guidOut;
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
                guidOut.Value = item.guid;
                ActivateTrigger();
            }
            else
            {
                // errorMessage is written only on this path, so a later success leaves the old
                // text in place.
                errorMessage.Value = "HostData is NULL";
                ActivateTrigger("Error");
            }
        }
    }

}
