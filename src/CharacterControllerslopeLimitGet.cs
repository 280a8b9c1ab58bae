/*
 * Reads the slopeLimit of a CharacterController, the steepest slope in degrees it can climb, and
 * outputs it as a float on slopelimitOut. If the input is not a live controller, the block writes
 * the message and fires Error in place of the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("slopeLimit", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return slopeLimit (Single) property of CharacterController")]
    public class CharacterControllerslopeLimitGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable slopelimitOut;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

          bool preCond = true;

		  var precondition = (CharacterControllerIn.Value as CharacterController) != null;

		  if (precondition == false)
		  {
		    errorMessage.Value = "CharacterController is NULL";
		    ActivateTrigger("Error");
		    return ;
          } 
		  else if (precondition == preCond)
		  {slopelimitOut.Value = ((CharacterController)CharacterControllerIn.Value).slopeLimit;
		     ActivateTrigger(); 
          return;}
        }
    }
}
