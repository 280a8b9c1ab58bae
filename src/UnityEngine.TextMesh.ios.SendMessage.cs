/*
 * Wraps the two-argument TextMesh.SendMessage overload, which passes one value to the named method
 * on the TextMesh's own GameObject with Unity's default RequireReceiver option. In fires Error
 * with a message when the TextMesh input is missing. Otherwise it sends, copies the method name
 * and value inputs to their outputs, stores the TextMesh in result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.SendMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obsolete]
    public class TextMeshSendMessageDo1 : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
		
		
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
		
        public Obvobex.Elrivik.Runtime.Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Empty, wrongly typed and destroyed TextMesh inputs all become null here.
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            textMesh.SendMessage((string)methodNameIn.Value, valueIn.Value);
            
            // Outputs are written only after the call returns. If the cast or the call throws, the
            // outputs stay unchanged and no trigger fires.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
