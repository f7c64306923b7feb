/*
 * Checks that the due-date view model counts the pasted request rows and enables its strong-login
 * and extension commands only in the matching login state.
 */
using Drarafen.Utils.QualaVex;
using Xunit;

public class ViewModelTests
{
    [Fact]
    public void InputIsCountedAndCommandsFollowTheLoginState()
    {
        // As DueDateController does it: the constructor loads the embedded client certificate.
        DueDateExtensionViewModel model = new DueDateExtensionViewModel();
        // There are three rows with an empty one between them, and the expected count of two shows
        // that empty lines are not counted.
        model.DueDateDemandingInput = "7561234567897;Hans;Muster\r\n\r\n7569876543213;Anna;Beispiel\r\n";
        Assert.Equal("2    Fristgesuche", model.CountDemanding);

        Assert.False(model.LoginStrongCommand.CanExecute(null));
        Assert.False(model.RunExtensionCommand.CanExecute(null));

        model.LoginId = "NotStrong-1";
        Assert.False(model.LoginStrongCommand.CanExecute(null));
        model.TanCode = "123456";
        Assert.True(model.LoginStrongCommand.CanExecute(null));
        Assert.False(model.RunExtensionCommand.CanExecute(null));

        // Once SessionId is set, the strong login is expected to be disabled and the extension run
        // enabled.
        model.SessionId = "Strong-1";
        Assert.False(model.LoginStrongCommand.CanExecute(null));
        Assert.True(model.RunExtensionCommand.CanExecute(null));
    }
}
