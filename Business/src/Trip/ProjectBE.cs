/*
 * Saves projects, optionally creating five ledger accounts for a new project first, and also saves
 * project-user links. For an added project with WithAccounts set, Persist numbers the project.
 * Then, for each of Expenses, Revenues, Retention, Prepayments and CustomerAccount, it creates an
 * account under the parent account that property currently references, persists it, and replaces
 * the reference with the new account. Only after that is the project itself saved. GetNew only
 * proposes a code and stores nothing.
 */
using Common.BE;
using Data.DAO.Trip;
using Data.VO.Trip;
using Data.DAO.Projects;
using Data.VO.Account;
using Data.DAO.Account;
using Data.VO.Projects;
using Common.VO;
using Data.DAO;
using Common;
using Common.DAO;
using FormData;
namespace Business.Trip
{
   public  class ProjectBE : AppBEBase
    {
        public void Persist(ProjectVO project)
        {
            // Clear evicts whatever the session already tracks before any lookup or write in this
            // call.
            Session.Clear();

            ProjectDAO projectDAO = SessionHolder.Create<ProjectDAO>(Session);
            AccountDAO accountDAO = SessionHolder.Create<AccountDAO>(Session);
            // Numbering and account creation happen only for added projects; edits and deletes go
            // straight to projectDAO.Persist.
            if (project.State==VOState.Add)
            {
                project.Number = projectDAO.GetLastNumber();
                if (project.WithAccounts)
                {
                    AccountVO account = new AccountVO();
                    account.ANa = "مصاريف - " + project.ANa;
                    account.ENa = "Expenses - " + project.ENa;
                    // All five accounts share the same fixed AType, AStyle, CID and FAID1. Only
                    // their names, number and parent differ.
                    account.AType = 1;
                    // A fresh number is fetched for each account, each time after the previous
                    // account's Persist call.
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    // On entry project.Expenses must point at the parent account. Its Id becomes
                    // PAID, and the property is then overwritten with the child account, so
                    // afterwards it no longer refers to the parent.
                    account.PAID = project.Expenses.Id;
                    accountDAO.Persist(account);
                    project.Expenses = account;
                    account = new AccountVO();
                    account.ANa = "ايرادات - " + project.ANa;
                    account.ENa = "Revenues - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    // Same pattern as for expenses: Revenues supplies the parent Id and is then
                    // replaced by the new account.
                    account.PAID = project.Revenues.Id;
                    accountDAO.Persist(account);
                    project.Revenues = account;
                    account = new AccountVO();
                    account.ANa = "المحجوزات- " + project.ANa;
                    account.ENa = "Retention - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.Retention.Id;
                    accountDAO.Persist(account);
                    project.Retention = account;
                    account = new AccountVO();
                    account.ANa = "المدفوعات- " + project.ANa;
                    account.ENa = "Prepayments - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.Prepayments.Id;
                    accountDAO.Persist(account);
                    project.Prepayments = account;
                    account = new AccountVO();
                    account.ANa = "العميل- " + project.ANa;
                    account.ENa = "CustomerAccount - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.CustomerAccount.Id;
                    accountDAO.Persist(account);
                    // Once all five references are replaced, the project is saved pointing at the
                    // new child accounts.
                    project.CustomerAccount = account;

                }
            }
            projectDAO.Persist(project);
        }
        public ProjectVO GetNew()
        {
            ProjectDAO projectDAO = SessionHolder.Create<ProjectDAO>(Session);
            ProjectVO project = new ProjectVO();
            // Code is text, so the DAO number is converted. Persist sets Number from the same DAO
            // call for added projects.
            project.Code = projectDAO.GetLastNumber().ToString();

            return project;
        }

        /// <summary>
        /// Project-user links are written as given, with no checks or transaction here.
        /// </summary>
        public void Persist(ProjectUsersVO projectUser)
        {
            ProjectUsersDAO projectUsersDAO = SessionHolder.Create<ProjectUsersDAO>(Session);



            projectUsersDAO.Persist(projectUser);
        }
    }
}
