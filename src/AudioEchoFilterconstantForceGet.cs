/*
 * Reads constantForce from the AudioEchoFilter supplied on AudioEchoFilterIn and writes it to
 * constantforceOut when In fires. If the input does not resolve to a filter, it sets errorMessage
 * and activates Error, then stops.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Return constantForce (ConstantForce) property of AudioEchoFilter
/// </summary>
    [VisualLogicBlock ("constantForce", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioEchoFilter")]
	[Obsolete]
	public class AudioEchoFilterconstantForceGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
	
	
		/// <summary>
		/// The port is shown under the name constantForce, while the field is spelled
		/// constantforceOut.
		/// </summary>
		[Parameter(VariableType.Constant, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
		
		[Parameter(VariableType.Constant, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            bool TRUE = true;
            AudioEchoFilter x = AudioEchoFilterIn.Value as AudioEchoFilter;
            // A destroyed filter also fails this test under Unity's null comparison.
            bool result = (x != null);
            if (!result){
                errorMessage.Value = "AudioEchoFilter is NULL";
        	   ActivateTrigger("Error");
        	   return;
           }
            // Always true at this point, so the output is always written once a filter exists.
            if (result == TRUE){
                constantforceOut.Value =x.constantForce;
                ActivateTrigger();
            }
		}
	}
	
}
