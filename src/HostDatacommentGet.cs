/*
 * Reads the comment string of a HostData object for a visual logic graph: In casts HostDataIn to
 * HostData, copies comment into commentOut and continues, or sets errorMessage and fires Error
 * when the cast gives null.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("comment", "UnityEngine/HostData", ParentName = "HostData Get")]
    [VisualLogicBlockDescriptionAttribute("Return comment (String) property of HostData")]
    public class HostDatacommentGet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable commentOut;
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
            // HostData is a plain class, so null here means the input was empty or of another
            // type.
            HostData item = HostDataIn.Value as HostData;

            if(item != null)
            {
                commentOut.Value = item.comment;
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
