/*
 * Tests application, screen, time, input, prefs, resource, web-form, logging and keyboard blocks,
 * using a local Run that returns the fired triggers as one comma-joined string. Run attaches a
 * counting Probe to every output trigger, enters the block, and names each trigger whose probe was
 * entered at least once, in dictionary order. Some tests chain blocks by sharing Variables and
 * connecting Exit. Others enter blocks one at a time and read engine state through fresh getter
 * blocks. The final theory puts null and a string into each block's instance input and expects
 * Error with a non-empty message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    public class PlatformTests
    {
        /// <summary>A block of the test's own: counts its entries.</summary>
        class Probe : LogicBlock
        {
            /// <summary>
            /// Counts per probe, so a trigger that fires several times still appears once in Run's
            /// output.
            /// </summary>
            public int Count;

            [EntryTrigger]
            public void In()
            {
                Count++;
            }
        }

        /// <summary>Wires a probe to each output trigger, enters the block and names the triggers that fired.</summary>
        static string Run(LogicBlock block)
        {
            // Keyed by trigger name. Assigning through the indexer means a repeated name gets a
            // new probe rather than an exception.
            var probes = new Dictionary<string, Probe>();
            foreach (var trigger in block.OutputTriggers)
                block.Connect(trigger, probes[trigger] = new Probe());
            block.Enter();
            var fired = new List<string>();
            foreach (var pair in probes)
                if (pair.Value.Count > 0)
                    fired.Add(pair.Key);
            // An empty string means that no trigger fired; several triggers are separated by
            // commas.
            return string.Join(",", fired);
        }

        [Fact]
        public void ApplicationLoadsLevelsKeepsSettingsAndFailsLicenceChecks()
        {
            var byName = new ApplicationLoadLevelDo1();
            byName.nameIn.Value = "Menu";
            var levelName = new ApplicationloadedLevelNameGet();
            var level = new ApplicationloadedLevelGet();
            // Loading by name sets loadedLevelName and loading by index sets loadedLevel. Both are
            // read back through fresh getters.
            Assert.Equal("Exit", Run(byName));
            Assert.Equal("Menu", levelName.loadedLevelName.Value);
            var byIndex = new ApplicationLoadLevelDo();
            byIndex.indexIn.Value = 3;
            byIndex.Enter();
            Assert.Equal(3, level.loadedLevel.Value);

            var setRate = new ApplicationtargetFrameRateSet();
            setRate.targetFrameRate.Value = 45;
            setRate.Enter();
            Assert.Equal(45, new ApplicationtargetFrameRateGet().targetFrameRate.Value);

            // Both licence-style checks fail here: genuine reads false, and authorising the cache
            // fires FALSE.
            Assert.Equal(false, new ApplicationgenuineGet().genuine.Value);
            var authorize = new CachingAuthorizeDo();
            authorize.nameIn.Value = "game";
            authorize.domainIn.Value = "example.org";
            authorize.sizeIn.Value = 1024L;
            authorize.signatureIn.Value = "signed";
            Assert.Equal("FALSE", Run(authorize));
        }

        [Fact]
        public void ScreenAndTimeReadBackWhatIsSet()
        {
            var resolution = new ScreenSetResolutionDo();
            resolution.widthIn.Value = 800;
            resolution.heightIn.Value = 600;
            resolution.fullscreenIn.Value = true;
            resolution.preferredRefreshRateIn.Value = 75;
            // Only the width is asserted after SetResolution. Height, fullscreen and refresh rate
            // are passed in but not checked.
            resolution.Enter();
            Assert.Equal(800, new ScreenwidthGet().width.Value);

            var step = new TimefixedDeltaTimeSet();
            step.fixedDeltaTime.Value = 0.05f;
            step.Enter();
            Assert.Equal(0.05f, new TimefixedDeltaTimeGet().fixedDeltaTime.Value);
        }

        [Fact]
        public void InputHasNoDevice()
        {
            var key = new InputGetKeyDo();
            key.nameIn.Value = "space";
            // With no input device, key queries fire FALSE and axes read 0.
            Assert.Equal("FALSE", Run(key));
            var axis = new InputGetAxisDo();
            axis.axisNameIn.Value = "Horizontal";
            axis.Enter();
            Assert.Equal(0f, axis.result.Value);
        }

        [Fact]
        public void PlayerPrefsKeepValuesUntilDeleted()
        {
            var set = new PlayerPrefsSetIntDo();
            set.keyIn.Value = "platform.score";
            set.valueIn.Value = 7;
            var get = new PlayerPrefsGetIntDo1();
            // Sharing the setter's key Variable keeps every block in this test on the same key.
            get.keyIn = set.keyIn;
            set.Connect("Exit", get);
            set.Enter();
            // Reads back the 7 through the chained getter within the same Enter.
            Assert.Equal(7, get.result.Value);

            var has = new PlayerPrefsHasKeyDo();
            has.keyIn = set.keyIn;
            Assert.Equal("TRUE", Run(has));
            var delete = new PlayerPrefsDeleteKeyDo();
            delete.keyIn = set.keyIn;
            delete.Enter();
            // The object initializer gives a fresh HasKey block the same shared key Variable.
            Assert.Equal("FALSE", Run(new PlayerPrefsHasKeyDo { keyIn = set.keyIn }));

            var withDefault = new PlayerPrefsGetIntDo();
            withDefault.keyIn = set.keyIn;
            withDefault.defaultValueIn.Value = 5;
            withDefault.Enter();
            // Once the key is deleted, the supplied default of 5 is what comes back.
            Assert.Equal(5, withDefault.result.Value);
        }

        [Fact]
        public void AssetsAreAbsentAndLoadsFinishAtOnce()
        {
            var load = new ResourcesLoadDo();
            load.pathIn.Value = "Textures/Wall";
            Assert.Equal("Exit", Run(load));
            // No such resource exists, yet the block fires Exit with a null result rather than
            // Error.
            Assert.Null(load.result.Value);

            var create = new AssetBundleCreateFromMemoryDo();
            create.binaryIn.Value = new byte[] { 1, 2, 3 };
            var done = new AssetBundleCreateRequestisDoneGet();
            // The isDone getter reads the creator's result Variable directly, so it sees the
            // request created earlier in the same chain.
            done.AssetBundleCreateRequestIn = create.result;
            create.Connect("Exit", done);
            create.Enter();
            // The request already counts as done when the next block in the chain runs.
            Assert.Equal(true, done.isdoneOut.Value);
        }

        [Fact]
        public void FormsAndUrlsAreBuiltAndRequestsFailWithoutANetwork()
        {
            var form = new WWWFormConstructor();
            form.Enter();
            var field = new WWWFormAddFieldDo();
            // The constructor's result Variable is the input of the field, data and headers
            // blocks, so all of them act on one form.
            field.WWWFormIn = form.result;
            field.fieldNameIn.Value = "name";
            field.valueIn.Value = "a b&c";
            field.Enter();
            var data = new WWWFormdataGet { WWWFormIn = form.result };
            data.Enter();
            // Form encoding turns the space into + and & into %26, so "a b&c" becomes a+b%26c.
            Assert.Equal("name=a+b%26c", Encoding.ASCII.GetString((byte[])data.dataOut.Value));
            var headers = new WWWFormheadersGet { WWWFormIn = form.result };
            headers.Enter();
            // headers is a Hashtable, and only its Content-Type entry is checked.
            Assert.Equal("application/x-www-form-urlencoded", ((Hashtable)headers.headersOut.Value)["Content-Type"]);

            var escape = new WWWEscapeURLDo();
            // Escaping and then unescaping must give back the input, including the slash and the
            // non-ASCII letter.
            escape.sIn.Value = "a b/é";
            escape.Enter();
            var unescape = new WWWUnEscapeURLDo();
            unescape.sIn = escape.result;
            unescape.Enter();
            Assert.Equal("a b/é", unescape.result.Value);

            var www = new WWWConstructor();
            www.urlIn.Value = "http://localhost/none";
            www.Enter();
            var error = new WWWerrorGet { WWWIn = www.result };
            // The error getter still fires Exit; the failure shows only as a non-empty error text.
            Assert.Equal("Exit", Run(error));
            Assert.False(string.IsNullOrEmpty((string)error.errorOut.Value));
        }

        [Fact]
        public void DebugLogReachesTheRegisteredLogCallback()
        {
            var logged = new List<string>();
            var register = new ApplicationRegisterLogCallbackDo();
            // The callback joins the log type and the message, so a Debug.Log call is recorded as
            // "Log:hello".
            register.handlerIn.Value = (Application.LogCallback)((condition, stack, type) => logged.Add(type + ":" + condition));
            register.Enter();
            var log = new DebugLogDo();
            log.messageIn.Value = "hello";
            Assert.Equal("Exit", Run(log));
            // Registers null afterwards so the callback does not stay in place for later tests.
            register.handlerIn.Value = null;
            register.Enter();
            Assert.Equal(new[] { "Log:hello" }, logged);
        }

        [Fact]
        public void TouchScreenKeyboardKeepsItsText()
        {
            var open = new TouchScreenKeyboardOpenDo1();
            open.textIn.Value = "hi";
            open.keyboardTypeIn.Value = TouchScreenKeyboardType.Default;
            open.autocorrectionIn.Value = true;
            open.multilineIn.Value = false;
            open.secureIn.Value = false;
            var text = new TouchScreenKeyboardtextGet();
            // The text getter reads the keyboard through the open block's result Variable.
            text.TouchScreenKeyboardIn = open.result;
            open.Connect("Exit", text);
            open.Enter();
            // The keyboard keeps the initial text it was opened with.
            Assert.Equal("hi", text.textOut.Value);
        }

        public static IEnumerable<object[]> BadInstances()
        {
            // Each block gets null and then a string, and neither is the instance type the block
            // wants. Every row builds a fresh block, so error state cannot carry over.
            foreach (object bad in new object[] { null, "not an instance" })
            {
                yield return new object[] { new WWWerrorGet(), "WWWIn", bad };
                yield return new object[] { new WWWFormdataGet(), "WWWFormIn", bad };
                yield return new object[] { new TouchScreenKeyboardtextGet(), "TouchScreenKeyboardIn", bad };
                yield return new object[] { new AssetBundleCreateRequestisDoneGet(), "AssetBundleCreateRequestIn", bad };
            }
        }

        [Theory]
        [MemberData(nameof(BadInstances))]
        public void EmptyOrWrongTypedInstanceFiresError(LogicBlock block, string input, object bad)
        {
            ((Variable)block.GetType().GetField(input).GetValue(block)).Value = bad;
            // Exactly Error fires, with no Exit alongside it.
            Assert.Equal("Error", Run(block));
            var message = (Variable)block.GetType().GetField("errorMessage").GetValue(block);
            // Only the presence of a message is checked, not its wording.
            Assert.False(string.IsNullOrEmpty((string)message.Value));
        }
    }
}
