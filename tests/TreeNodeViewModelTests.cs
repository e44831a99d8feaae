/*
 * Verifies that a new TreeNodeViewModel starts expanded and raises PropertyChanged only when a
 * property's value actually changes.
 */
using System.Collections.Generic;
using IxvoMex.Chat.UI;
using Xunit;

namespace Suite.Tests
{
    public class TreeNodeViewModelTests
    {
        [Fact]
        public void RaisesPropertyChangedOnlyWhenTheValueChanges()
        {
            var node = new TreeNodeViewModel("根节点");
            Assert.True(node.IsExpanded);
            var raised = new List<string>();
            node.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // Reassigning the current values, including the constructor text and the initial
            // expanded state, must raise nothing.
            node.NodeText = "根节点";
            node.IsExpanded = true;
            node.IsSelected = false;
            Assert.Empty(raised);

            // Each real change raises exactly one event, in the order of assignment.
            node.NodeText = "新名称";
            node.IsExpanded = false;
            node.IsSelected = true;
            Assert.Equal(new[] { "NodeText", "IsExpanded", "IsSelected" }, raised);
        }
    }
}
