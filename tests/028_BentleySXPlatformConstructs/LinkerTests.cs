/*
 * Runs model methods and lambdas through the linker classes: a method with an out parameter, a
 * typed function, a command, event-backed functions and a get-only property.
 */
using System;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>Methods and functions handed to the controls through their linkers.</summary>
    public class LinkerTests
    {
        private class Model
        {
            public void Half(int value, out int half)
            {
                half = value / 2;
            }

            public int Twice(int value)
            {
                return 2 * value;
            }
        }

        [Fact]
        public void MethodsAndFunctionsRunThroughTheirLinkers()
        {
            var model = new Model();
            var half = new MethodLinker(model, new InvokerMethod(typeof(Model).GetMethod("Half")));
            // The array carries the arguments in and the out value back. 9 / 2 is 4 in integer
            // division, and that lands in values[1].
            object[] values = { 9, null };
            half.ExecuteAction(ref values);
            Assert.Equal(4, values[1]);
            Assert.Equal(18, new FunctionLinker<int>(new InvokerMethod(typeof(Model).GetMethod("Twice"))).Invoke(model, 9));
            // A function linker without a method returns default(int), which is 0.
            Assert.Equal(0, new FunctionLinker<int>(null).Invoke());

            int ran = 0;
            ((IMethodLinker)new EventMethodLinker(() => ran++)).Command.Execute(null);
            Assert.Equal(1, ran);
            Assert.Equal(3, ((IFunctionLinker<int, int>)new FunctionEventLinker<int, int>(x => x + 1)).Execute(2));
            // Event-backed functions built with null throw ArgumentNullException when executed, in
            // both the typed and the untyped form.
            Assert.Throws<ArgumentNullException>(() => ((IFunctionLinker<int>)new FunctionEventLinker<int>(null)).Execute());
            Assert.Throws<ArgumentNullException>(() => ((IFunctionLinker)new FunctionEventLinker(null)).Execute());

            var readOnly = new EventPropertyLinker<int>(() => 5);
            // With only a getter, the set is ignored and Value still reads 5.
            readOnly.Value = 6;
            Assert.Equal(5, readOnly.Value);
        }
    }
}
