/*
 * Reads a CharacterController's stepOffset, the tallest step it walks up, and writes the float to
 * stepoffsetOut. Control enters at In, which checks the input variable first. For an empty,
 * destroyed or wrongly typed value it fires Error with a fixed message; otherwise it reads the
 * value and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("stepOffset", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return stepOffset (Single) property of CharacterController")]
    public class CharacterControllerstepOffsetGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable stepoffsetOut;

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
		  {stepoffsetOut.Value = ((CharacterController)CharacterControllerIn.Value).stepOffset;
		     ActivateTrigger(); 
          return;}
        }
    }
}
