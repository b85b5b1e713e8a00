/*
 * Code-behind for a filter text box that acts as an ICommandSource. It declares dependency
 * properties for the command, its parameter and target, a string drop-down list, label and option
 * texts, a box-only switch and a validator. Whenever Command changes, the control moves its
 * CanExecuteChanged subscription to the new command. It then sets IsEnabled from the new command's
 * CanExecute with the current parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RalnoVan.Infrastructure.Interfaces;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterTextBox.xaml
    /// </summary>
    public partial class FilterTextBox : ICommandSource
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public FilterTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the delegate subscribed to the current command, so it can be unsubscribed when
        /// Command is replaced.
        /// </summary>
        private System.EventHandler _handler;

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(FilterTextBox),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// The change callback passes the old and new values to OnCommandChanged, so every
        /// rebinding of Command moves the subscription.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(FilterTextBox),
                                        new PropertyMetadata((obj, args) =>
                                        {
                                            var ctrl = (FilterTextBox)obj;
                                            ctrl.OnCommandChanged((ICommand)args.OldValue, (ICommand)args.NewValue);
                                        }));

        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(IInputElement), typeof(FilterTextBox), new PropertyMetadata());

        /// <summary>
        /// Typed as IEnumerable&lt;string&gt;, so string lists such as the view model's MAC and
        /// SSID lists can be bound here directly.
        /// </summary>
        public static readonly DependencyProperty DropDownListProperty = 
            DependencyProperty.Register("DropDownList", typeof(IEnumerable<string>), typeof(FilterTextBox), new PropertyMetadata());

        public static readonly DependencyProperty FirstOptionTextProperty =
            DependencyProperty.Register("FirstOptionText", typeof(string), typeof(FilterTextBox), new PropertyMetadata());

        public static DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(string), typeof(FilterTextBox), new PropertyMetadata());

        public static readonly DependencyProperty SecondOptionTextProperty =
            DependencyProperty.Register("SecondOptionText", typeof(string), typeof(FilterTextBox), new PropertyMetadata());

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly DependencyProperty ShowBoxOnlyProperty = 
            DependencyProperty.Register("ShowBoxOnly", typeof(bool), typeof(FilterTextBox), new PropertyMetadata(false));

        public static readonly DependencyProperty ValidatorProperty = 
            DependencyProperty.Register("Validator", typeof(IValidator), typeof(FilterTextBox), new FrameworkPropertyMetadata());

        /// <summary>
        /// Bindings and XAML set these values through the dependency properties, not through these
        /// wrappers, so any logic has to live in property callbacks rather than here.
        /// </summary>
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public IInputElement CommandTarget { get => (IInputElement)GetValue(CommandTargetProperty); set => SetValue(CommandTargetProperty, value); }
        public IEnumerable<string> DropDownList { get => (IEnumerable<string>)GetValue(DropDownListProperty); set => SetValue(DropDownListProperty, value); }
        public string FirstOptionText { get => (string)GetValue(FirstOptionTextProperty); set => SetValue(FirstOptionTextProperty, value); }
        public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }
        public string SecondOptionText { get => (string)GetValue(SecondOptionTextProperty); set => SetValue(SecondOptionTextProperty, value); }

        public bool ShowBoxOnly { get => (bool)GetValue(ShowBoxOnlyProperty); set => SetValue(ShowBoxOnlyProperty, value); }

        public IValidator Validator { get => (IValidator)GetValue(ValidatorProperty); set => SetValue(ValidatorProperty, value); }

        /// <summary>
        /// Moves the enabled-state hook from the old command to the new one.
        /// </summary>
        private void OnCommandChanged(ICommand oldCommand, ICommand newCommand)
        {
            // On the first assignment the old value is null, so nothing is unsubscribed.
            if (oldCommand != null && _handler != null)
            {
                oldCommand.CanExecuteChanged -= _handler;
            }
            if (newCommand != null)
            {
                _handler = OnCanExecuteChanged;
                newCommand.CanExecuteChanged += _handler;
            }
            // Runs even when newCommand is null. Clearing Command therefore leaves the control
            // enabled, because OnCanExecuteChanged treats no command as enabled.
            OnCanExecuteChanged(newCommand, EventArgs.Empty);
        }

        /// <summary>
        /// Keeps the control enabled as the command's CanExecute says for the command parameter.
        /// </summary>
        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            // Reads the current Command rather than using sender, so the direct call from
            // OnCommandChanged and raised events behave the same way.
            ICommand command = (ICommand)GetValue(CommandProperty);
            // Re-evaluated only when Command changes or the command raises CanExecuteChanged.
            // Setting CommandParameter alone does not refresh IsEnabled.
            IsEnabled = command == null || command.CanExecute(GetValue(CommandParameterProperty));
        }
    }
}
