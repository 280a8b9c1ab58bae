/*
 * Wraps the TextMesh.SendMessage overload that takes a method name and SendMessageOptions but no
 * value, so the receiving method is called without an argument. In fires Error with a message when
 * the TextMesh input is missing. Otherwise it sends to the TextMesh's own GameObject, echoes the
 * method name and options to their outputs, stores the TextMesh in result and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.SendMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class TextMeshSendMessageDo3 : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
		
        public Obvobex.Elrivik.Runtime.Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // optionsIn is unboxed, so it must hold a SendMessageOptions; null or any other value
            // throws before any output is written. With RequireReceiver, Unity logs an error when
            // the GameObject has no matching method, while DontRequireReceiver stays silent.
            textMesh.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
