/*
 * Reads the capsule height of a CharacterController as a float and publishes it on the height
 * output. The entry trigger validates the input variable. An empty, destroyed or non-controller
 * value goes to the Error trigger with a fixed message; otherwise the value is copied out before
 * the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("height", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return height (Single) property of CharacterController")]
    public class CharacterControllerheightGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        [Parameter(VariableType.Output, typeof(float), Name="height")]
        public Variable heightOut;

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
		  {heightOut.Value = ((CharacterController)CharacterControllerIn.Value).height;
		     ActivateTrigger(); 
          return;}
        }
    }
}
