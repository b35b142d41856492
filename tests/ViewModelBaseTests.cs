/*
 * Checks that a ViewModelBase subclass notifies a PropertyChanged handler, passing itself as
 * sender, only while that handler is subscribed. Model exposes the protected OnPropertyChanged so
 * the test can raise notifications by name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using LogViewer.Models;
using Xunit;

namespace LogViewer.Tests {
    public class ViewModelBaseTests {
        private class Model : ViewModelBase {
            public void Raise(string propertyName) {
                OnPropertyChanged(propertyName);
            }
        }

        [Fact]
        public void PropertyChangedReachesHandlersWhileTheyAreAdded() {
            var model = new Model();
            var seen = new List<string>();
            PropertyChangedEventHandler handler = (sender, e) => {
                Assert.Same(model, sender);
                seen.Add(e.PropertyName);
            };

            // With no subscriber yet, this must neither throw nor be recorded.
            model.Raise("Before");
            model.PropertyChanged += handler;
            model.Raise("First");
            model.Raise("Second");
            model.PropertyChanged -= handler;
            // After unsubscribing, this must not be recorded, leaving just the two middle names in
            // order.
            model.Raise("After");

            Assert.Equal(new[] { "First", "Second" }, seen);
        }
    }
}
