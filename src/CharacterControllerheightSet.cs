/*
 * Sets the capsule height of a CharacterController from the float height input, then hands the
 * same controller on through CharacterControllerOut for chaining. Validation runs before the
 * write, so a missing controller changes nothing except the error message, and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("height", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
    [VisualLogicBlockDescription("Sets height (Single) property of CharacterController")]
    public class CharacterControllerheightSet : LogicBlock
    {
        public Variable CharacterControllerIn;

        [Parameter(VariableType.Input, typeof(float), Name="height")]
        public Variable heightIn;

        public Variable CharacterControllerOut;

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
		  {var inst = CharacterControllerIn.Value as CharacterController;inst.height = (float)heightIn.Value;
CharacterControllerOut.Value = CharacterControllerIn.Value ;
		     ActivateTrigger(); 
          return;}
        }
    }
}
