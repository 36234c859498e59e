Insert Into "Status"("id", "name", "active") values(1, 'Active', True);
Insert Into "Status"("id", "name", "active") values(2, 'Inactive', False);
