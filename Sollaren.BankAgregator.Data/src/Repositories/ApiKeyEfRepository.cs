/*
 * ApiKey repository; all behaviour comes from EfRepository using the given factory.
 */
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Data.Models;

namespace Sollaren.BankAgregator.Data.Repositories;

public class ApiKeyEfRepository(IDbContextFactory<BankDbContext> contextFactory) : EfRepository<ApiKey>(contextFactory);
