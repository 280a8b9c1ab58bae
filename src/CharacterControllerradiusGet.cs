/*
 * Reads the capsule radius of a CharacterController and writes it as a float to radiusOut. The
 * entry trigger checks the input first. An empty, destroyed or wrongly typed value produces the
 * fixed null message on errorMessage and fires the Error trigger instead of reading.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("radius", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return radius (Single) property of CharacterController")]
    public class CharacterControllerradiusGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable radiusOut;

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
		  {radiusOut.Value = ((CharacterController)CharacterControllerIn.Value).radius;
		     ActivateTrigger(); 
          return;}
        }
    }
}
