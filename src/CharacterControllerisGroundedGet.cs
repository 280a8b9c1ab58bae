/*
 * Reports whether a CharacterController counts as grounded and writes the bool to isgroundedOut.
 * When the input holds no live controller, it fires Error with a message instead. The block only
 * reads and never moves the controller.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isGrounded", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return isGrounded (Boolean) property of CharacterController")]
    public class CharacterControllerisGroundedGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable isgroundedOut;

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
		  {isgroundedOut.Value = ((CharacterController)CharacterControllerIn.Value).isGrounded;
		     ActivateTrigger(); 
          return;}
        }
    }
}
