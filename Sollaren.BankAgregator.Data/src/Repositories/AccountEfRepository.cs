/*
 * Account repository; all behaviour comes from EfRepository using the given context factory.
 */
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Data.Models;

namespace Sollaren.BankAgregator.Data.Repositories;

public class AccountEfRepository(IDbContextFactory<BankDbContext> contextFactory) : EfRepository<Account>(contextFactory);
