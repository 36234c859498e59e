Insert Into "Status"("id", "name", "active") values(1, 'Active', true);
Insert Into "Status"("id", "name", "active") values(2, 'Inactive', false);
