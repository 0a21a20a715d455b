/*
 * Expects the shared registration controller to refuse a code: RegisterProduct must raise
 * RegistrationCodeStatusChanged with Invalid before it returns, since reported is read straight
 * after, and must leave RegistrationStatus Invalid.
 */
using DataModel.Controllers.Registration;
using Xunit;
using RegistrationController = Services.Controllers.Registration.Registration;

[Collection("AV service")]
public class RegistrationTests
{
    [Fact]
    public void RegisteringWithACodeIsRefused()
    {
        var registration = RegistrationController.Instance;
        Status? reported = null;
        registration.RegistrationCodeStatusChanged += (s, e) => reported = e.RegistrationCodeStatus;
        registration.RegisterProduct("ABCD-1234-EFGH-5678");
        Assert.Equal(Status.Invalid, reported);
        Assert.Equal(Status.Invalid, registration.RegistrationStatus);
    }
}
