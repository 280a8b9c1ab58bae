/*
 * Writes the comment string of a HostData object: In casts HostDataIn to HostData, stores the
 * string from commentIn, forwards the same object on HostDataOut and continues, or sets
 * errorMessage and fires Error when no HostData arrives.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("comment", "UnityEngine/HostData", ParentName = "HostData Set")]
    [VisualLogicBlockDescriptionAttribute("Sets comment (String) property of HostData")]
    public class HostDatacommentSet : LogicBlock
    {
        public Variable HostDataIn;
        public Variable commentIn;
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
                // A null commentIn passes this cast and is stored as null; a non-string value
                // makes the cast fail.
                item.comment = (string)commentIn.Value;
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
