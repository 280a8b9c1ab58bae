/*
 * Wraps TextMesh.BroadcastMessage as a logic block that takes a method name, an argument and
 * SendMessageOptions. The In entry trigger first resolves the TextMesh input. If there is none, it
 * writes an error message and fires Error without calling Unity. Otherwise Unity calls the named
 * method on the TextMesh's GameObject and all its children. The three inputs are then echoed
 * unchanged to their outputs, the TextMesh goes to result, and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class TextMeshBroadcastMessageDo : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterOut;
		
		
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
            // as gives null for an empty input and for any non-TextMesh value. Unity's == also
            // treats a destroyed TextMesh as null, so all three cases take the Error path.
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // optionsIn must hold a boxed SendMessageOptions. Unboxing null or any other type
            // throws here, before any output is set or any trigger fires.
            textMesh.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
