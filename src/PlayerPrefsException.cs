/*
 * Wraps PlayerPrefsException for visual logic graphs. One block constructs an instance from a
 * message string, and the other runs its GetObjectData on serialization arguments supplied by the
 * caller. Both blocks report failure by setting errorMessage and firing Error, but only the
 * constructor block catches exceptions.
 */
using System;
using Obvobex.Elrivik.Runtime;
using System.Runtime.Serialization;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Runs GetObjectData on a given exception instance and passes its arguments and the instance
    /// back out.
    /// </summary>
    [VisualLogicBlock("GetObjectData", "UnityEngine/PlayerPrefsException",
    			  ParentName = "[Inherited] PlayerPrefsException Do")]
    [VisualLogicBlockDescription(@"PlayerPrefsException.GetObjectData()

Input parameters:
 - PlayerPrefsException Instance (PlayerPrefsException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]
    public class PlayerPrefsExceptionGetObjectDataDo : LogicBlock
    {
        public Variable PlayerPrefsExceptionIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(SerializationInfo), Name = "info")]
        public Variable infoIn;
        [Parameter(VariableType.Output, typeof(SerializationInfo), Name = "info")]
        public Variable infoOut;
        [Parameter(VariableType.Input, typeof(StreamingContext), Name = "context")]
        public Variable contextIn;
        [Parameter(VariableType.Output, typeof(StreamingContext), Name = "context")]
        public Variable contextOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var Exceptioninstance = PlayerPrefsExceptionIn.Value as PlayerPrefsException;

            if (Exceptioninstance == null)
            {
                errorMessage.Value = "PlayerPrefsException Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // These casts do not convert. A null in contextIn throws NullReferenceException
            // because StreamingContext is a struct, and a null info makes GetObjectData throw
            // ArgumentNullException. Neither is caught, so no trigger fires.
            Exceptioninstance.GetObjectData((SerializationInfo)infoIn.Value, (StreamingContext)contextIn.Value);
            // SerializationInfo is a class, so infoOut receives the same object that GetObjectData
            // just filled; the context is passed through unchanged.
            infoOut.Value = infoIn.Value;
            contextOut.Value = contextIn.Value;
            // Returns the same exception instance that was given, so a chain can continue with it.
            result.Value = Exceptioninstance;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Builds a PlayerPrefsException from errorIn and echoes the input string.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/PlayerPrefsException",
    			  ParentName = "PlayerPrefsException Create")]
    [VisualLogicBlockDescription(@"PlayerPrefsException Constructor

Input parameters:
 - error (String)

Output parameters:
 - error (String)
 - result (Instance of PlayerPrefsException)
 - errorMessage (String)
")]
    public class PlayerPrefsExceptionConstructor : LogicBlock
    {
        public Variable errorIn;
        public Variable errorOut;
        public Variable result;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            try
            {
                // A null input gives an exception with a null message. A value that is not a
                // string throws InvalidCastException, which the catch below handles.
                result.Value = new PlayerPrefsException((string)errorIn.Value);
                errorOut.Value = errorIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // ActivateTrigger sits inside the try, so an exception it raises also ends here
                // and fires Error after Exit has already been attempted.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }


} 
