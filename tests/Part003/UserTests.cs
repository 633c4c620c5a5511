using System;
using ValraTo.Masters;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The user form's save (frmUsers) through ValraTo.Masters.Users, logged in as the administrator,
    // then the new user's login.
    public class UserTests
    {
        public UserTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
        }

        // A new user as the form fills it: the type from the user type list, no counter, employee or pass key.
        static Users NewUser(string name) => new Users
        {
            UserName = name, Passwd = "pw " + name, UserTypeCode = "SA", CounterID = 0, EmployeeID = 0, MaxDiscPercAllowed = 5, PassKey = ""
        };

        [Fact]
        public void ANewUserCanLogIn()
        {
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = NewUser(name).Save();
            Assert.True(id > 0);

            Assert.True(new Users { UserName = name, Passwd = "pw " + name }.loginUser("10001"));
            Assert.Equal(id, ZenbeVia.General.USERID);
            Assert.Equal("SA", ZenbeVia.General.USERTYPECODE);
            Assert.Equal(5f, ZenbeVia.General.User_MaxDiscPercAllowed);
            Assert.False(new Users { UserName = name, Passwd = "admin" }.loginUser("10001"));
        }

        // A user who logs in by pass key after another's password login works under his own discount limit.
        [Fact]
        public void APassKeyLoginTakesTheUsersOwnDiscountLimit()
        {
            string first = "user" + Guid.NewGuid().ToString("N").Substring(0, 8), second = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Users keyed = NewUser(second);
            keyed.MaxDiscPercAllowed = 8;
            keyed.PassKey = "key " + second;
            Assert.True(NewUser(first).Save() > 0 && keyed.Save() > 0);

            Assert.True(new Users { UserName = first, Passwd = "pw " + first }.loginUser("10001"));
            Assert.True(new Users { PassKey = "key " + second }.loginUserByPassKey("10001"));
            Assert.Equal(second, ZenbeVia.General.LOGGED_USERNAME);
            Assert.Equal(8f, ZenbeVia.General.User_MaxDiscPercAllowed);
        }

        [Fact]
        public void AUserNameIsTakenOnceSaved()
        {
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.False(new Users().UsernameExists(name));
            Assert.True(NewUser(name).Save() > 0);
            Assert.True(new Users().UsernameExists(name));
        }
    }
}
