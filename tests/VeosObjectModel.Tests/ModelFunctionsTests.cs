/*
 * Checks that ModelFunctions keeps three separate lists of custom functions and that changes to an
 * attached function reach it. One function may sit in more than one list, and removal from one
 * list leaves the others untouched. The second test checks that a child's property change marks
 * the owner dirty and raises the owner's PropertyChanged with the child as sender.
 */
using System;
using System.ComponentModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using Xunit;

namespace VeosObjectModel.Tests
{
    public class ModelFunctionsTests
    {
        [Fact]
        public void CustomFunctionsAreAddedMadeNewAndRemoved()
        {
            var functions = new ModelFunctions(Guid.NewGuid());
            ICustomFunction init = functions.AddNewCustomInitializeFunction();
            ICustomFunction start = functions.AddNewCustomStartFunction();
            ICustomFunction stop = functions.AddCustomStopFunction();
            // Adds the existing initialize function to the stop list as well, so the stop list
            // ends as { stop, init } in insertion order.
            functions.AddCustomStopFunction(init);

            Assert.Same(init, functions.CustomInitializeFunctions[init.Id]);
            Assert.True(functions.CustomStartFunctions.Contains(start.Id));
            Assert.Equal(new[] { stop, init }, functions.CustomStopFunctions);

            // Removing init from the initialize list leaves it in the stop list, as the final
            // assertion shows.
            functions.RemoveCustomInitializeFunction(init);
            functions.RemoveCustomStartFunction(start);
            functions.RemoveCustomStopFunction(stop);
            Assert.Empty(functions.CustomInitializeFunctions);
            Assert.Equal(0, functions.CustomStartFunctions.Count);
            Assert.Equal(new[] { init }, functions.CustomStopFunctions);
        }

        [Fact]
        public void ChangeOfAttachedChildReachesOwnerWithSenderAndValue()
        {
            var functions = new ModelFunctions(Guid.NewGuid());
            ICustomFunction start = functions.AddNewCustomStartFunction();
            // Cleared so the later assertion proves the name change set it.
            functions.IsDirty = false;
            object sender = null;
            PropertyChangedEventArgs received = null;
            functions.PropertyChanged += (s, e) =>
            {
                sender = s;
                received = e;
            };

            start.Name = "OnStart";

            Assert.True(functions.IsDirty);
            Assert.Same(start, sender);
            var args = Assert.IsType<PropertyChangedEventArgsExt<ISimulationObject, string>>(received);
            Assert.Same(start, args.Sender);
            Assert.Equal("Name", args.PropertyName);
            Assert.Equal("OnStart", args.PropertyValue);

            // Setting the same name again must raise no event.
            received = null;
            start.Name = "OnStart";
            Assert.Null(received);
        }
    }
}
