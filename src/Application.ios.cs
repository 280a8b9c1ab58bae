/*
 * Wraps static UnityEngine.Application calls as visual logic blocks. Each class casts its input
 * Variables to typed arguments, makes one call, copies every input to a matching output Variable
 * and then fires an output trigger. The two Boolean queries send control to TRUE or FALSE
 * depending on the result. The action blocks register a single Exit trigger, return true from
 * GetUseCustomTriggers and call ActivateCustomTriggers after ActivateTrigger. None of the blocks
 * catches exceptions, so a failed cast or a throwing Unity call leaves In before any trigger
 * fires.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(Name = "CanStreamedLevelBeLoaded", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.CanStreamedLevelBeLoaded()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (Boolean)
")]
    public class ApplicationCanStreamedLevelBeLoadedDo1 : LogicBlock
    {
        /// <summary>
        /// Read as a string: a null Value passes the reference cast as null, and a Value of any
        /// other non-string type throws InvalidCastException inside In.
        /// </summary>
        public Variable levelNameIn;
        public Variable levelNameOut;
        /// <summary>
        /// Declared as a Boolean output; In first stores the call's answer here and then reads it
        /// back to choose the trigger.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;
        
         public override void OnInitializeDefaultData()
         {
            // Both outcomes are registered as named triggers so that each outcome can lead to its
            // own path.
            base.RegisterOutputTrigger( "TRUE");
            base.RegisterOutputTrigger( "FALSE");
         }
        
        [EntryTrigger]
        public void In()
        {
            result.Value = Application.CanStreamedLevelBeLoaded((String)levelNameIn.Value)
;
            // The input passes through unchanged, so later blocks can reuse the same level name
            // without wiring back to its source.
            levelNameOut.Value = levelNameIn.Value;
            // The parameterless ActivateTrigger serves the true case, and only the false case
            // names its trigger, FALSE. Unlike the action blocks below, no custom triggers are
            // activated here.
            if((Boolean)result.Value){
                base.ActivateTrigger();
            }else{
                base.ActivateTrigger( "FALSE" );
            }
            
        }
    }

    [VisualLogicBlock(Name = "CaptureScreenshot", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.CaptureScreenshot()

Input parameters:
 - filename (String)
 - superSize (Int32)

Output parameters:
 - filename (String)
 - superSize (Int32)
")]
    public class ApplicationCaptureScreenshotDo : LogicBlock
    {
        public Variable filenameIn;
        public Variable filenameOut;
        /// <summary>
        /// Unboxed to Int32, so the Value must hold a boxed int: a null throws
        /// NullReferenceException, and a boxed long or float throws InvalidCastException.
        /// </summary>
        public Variable superSizeIn;
        public Variable superSizeOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            // superSize scales the capture resolution; for example, a value of 2 on a 1024x768
            // screen yields a 2048x1536 image.
            Application.CaptureScreenshot((String)filenameIn.Value, (Int32)superSizeIn.Value)
;
            filenameOut.Value = filenameIn.Value;
            superSizeOut.Value = superSizeIn.Value;
            // This is the exit sequence shared by the action blocks: the default trigger first,
            // then ActivateCustomTriggers, in line with the true returned by GetUseCustomTriggers
            // below.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "CaptureScreenshot", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.CaptureScreenshot()

Input parameters:
 - filename (String)

Output parameters:
 - filename (String)
")]
    public class ApplicationCaptureScreenshotDo1 : LogicBlock
    {
        public Variable filenameIn;
        public Variable filenameOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            // Same as the block above but without superSize, so Unity's single-argument overload
            // decides the resolution.
            Application.CaptureScreenshot((String)filenameIn.Value)
;
            filenameOut.Value = filenameIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "ExternalCall", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.ExternalCall()

Input parameters:
 - functionName (String)
 - args (Object[])

Output parameters:
 - functionName (String)
 - args (Object[])
")]
    public class ApplicationExternalCallDo : LogicBlock
    {
        public Variable functionNameIn;
        public Variable functionNameOut;
        /// <summary>
        /// Must hold an object[] or null; an array of a narrower reference type such as string[]
        /// also passes the cast through array covariance.
        /// </summary>
        public Variable argsIn;
        public Variable argsOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            Application.ExternalCall((String)functionNameIn.Value, (object[])argsIn.Value)
;
            functionNameOut.Value = functionNameIn.Value;
            argsOut.Value = argsIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "ExternalEval", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.ExternalEval()

Input parameters:
 - script (String)

Output parameters:
 - script (String)
")]
    public class ApplicationExternalEvalDo : LogicBlock
    {
        public Variable scriptIn;
        public Variable scriptOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            Application.ExternalEval((String)scriptIn.Value)
;
            scriptOut.Value = scriptIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "OpenURL", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.OpenURL()

Input parameters:
 - url (String)

Output parameters:
 - url (String)
")]
    public class ApplicationOpenURLDo : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            Application.OpenURL((String)urlIn.Value)
;
            urlOut.Value = urlIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "RegisterLogCallback", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.RegisterLogCallback()

Input parameters:
 - handler (LogCallback)

Output parameters:
 - handler (LogCallback)
")]
    public class ApplicationRegisterLogCallbackDo : LogicBlock
    {
        public Variable handlerIn;
        public Variable handlerOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            // The Value must already be an Application.LogCallback delegate; any other delegate
            // type fails the cast, even one with the same signature.
            Application.RegisterLogCallback((Application.LogCallback)handlerIn.Value)
;
            handlerOut.Value = handlerIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "RegisterLogCallbackThreaded", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.RegisterLogCallbackThreaded()

Input parameters:
 - handler (LogCallback)

Output parameters:
 - handler (LogCallback)
")]
    public class ApplicationRegisterLogCallbackThreadedDo : LogicBlock
    {
        public Variable handlerIn;
        public Variable handlerOut;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            // Same cast rule as the block above; this threaded variant may invoke the handler on
            // threads other than the main one.
            Application.RegisterLogCallbackThreaded((Application.LogCallback)handlerIn.Value)
;
            handlerOut.Value = handlerIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "RequestUserAuthorization", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.RequestUserAuthorization()

Input parameters:
 - mode (UserAuthorization)

Output parameters:
 - mode (UserAuthorization)
 - result (AsyncOperation)
")]
    public class ApplicationRequestUserAuthorizationDo : LogicBlock
    {
        public Variable modeIn;
        public Variable modeOut;
        /// <summary>
        /// Receives the AsyncOperation, but In continues without waiting on it, so later blocks
        /// must poll or yield on it to learn when the request completes.
        /// </summary>
        public Variable result;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "Exit");
         }
        
        [EntryTrigger]
        public void In()
        {
            // Unboxing to UserAuthorization needs a boxed value of that enum or of its underlying
            // integer type; a null throws NullReferenceException.
            result.Value = Application.RequestUserAuthorization((UserAuthorization)modeIn.Value)
;
            modeOut.Value = modeIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers() { return true;}
    }

    [VisualLogicBlock(Name = "HasUserAuthorization", Path = "UnityEngine/Application", ParentName ="Application Do")]
    [VisualLogicBlockDescription(@"Application.HasUserAuthorization()

Input parameters:
 - mode (UserAuthorization)

Output parameters:
 - mode (UserAuthorization)
 - result (Boolean)
")]
    public class ApplicationHasUserAuthorizationDo : LogicBlock
    {
        public Variable modeIn;
        public Variable modeOut;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;
        
         public override void OnInitializeDefaultData()
         {
            base.RegisterOutputTrigger( "TRUE");
            base.RegisterOutputTrigger( "FALSE");
         }
        
        [EntryTrigger]
        public void In()
        {
            result.Value = Application.HasUserAuthorization((UserAuthorization)modeIn.Value)
;
            modeOut.Value = modeIn.Value;
            // Same routing as CanStreamedLevelBeLoaded: the parameterless ActivateTrigger for true
            // and the named FALSE trigger for false.
            if((Boolean)result.Value){
                base.ActivateTrigger();
            }else{
                base.ActivateTrigger( "FALSE" );
            }
            
        }
    }
}
